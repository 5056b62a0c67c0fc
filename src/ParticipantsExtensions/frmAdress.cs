/*
 * Edits one address record in a modal dialog and writes it back. initForm must be called before
 * the form is shown: it stores the record and copies street, number, city, postal code, country
 * code, category and extra text into the editors. While the user types a postal code,
 * txtPostal_KeyUp looks it up in the postal-code table for the selected country and fills in the
 * city, and a change of country resets the postal code and its mask. On save the fields are
 * checked, optionally padded with placeholders, copied back, geocoded and saved, and DialogResult
 * tells the caller the outcome; the caller reads the record back through tbladresse.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace MITETOR.ParticipantsExtensions
{
    public partial class frmAdress : XtraForm
    {
        /// <summary>
        /// Counts how often the geocoding warning has been shown. btnSaveAdress_Click asks only
        /// while it is 0, so a second save that still has no latitude closes the dialog with OK.
        /// </summary>
        int geoLocationFailureCounter;
        /// <summary>
        /// The record being edited. initForm sets it, btnSaveAdress_Click writes to it and replaces
        /// it with the geocoding result, and tbladresse returns it. It is null until initForm runs.
        /// </summary>
        K3Daten.tblAdresse address;

        /// <summary>
        /// The city is shown in both txtCity and mruEdit1 at the same position, and only mruEdit1's
        /// text is written back on save.
        /// </summary>
        TextEdit txtStreet;
        TextEdit txtPostal;
        TextEdit txtCity;
        TextEdit txtNr;
        LabelControl lblStreet;
        LabelControl lblNr;
        LabelControl lblPostal;
        LabelControl lblCity;
        ComboBoxEdit cboAdressType;
        LabelControl lblAdressType;
        SimpleButton btnCancel;
        SimpleButton btnSaveAdress;
        ComboBoxEdit cboLandeskennzeichen;
        LabelControl labelControl1;
        DevExpress.XtraEditors.MRUEdit mruEdit1;
        DevExpress.XtraEditors.MemoEdit txtZusatzInfo;
        bool noLoad = true;

        private enum LandesKennzeichenVorauswahl
        {
            D,
            CH,
            A,
            F,
            RU,
            I,
            LI,
            FL
        }

        /// <summary>
        /// The placeholder question and the geocoding warning are asked with Yes/No buttons; the
        /// postal-code notice takes the product name in {0}.
        /// </summary>
        static string TLS_FehlendeDatenersetzen = "Möchten Sie die fehlenden Daten durch Platzhalter ersetzen?";
        static string TLS_GeolokalisiereungFehler = "Die Geolokalisierung hat nicht funktioniert. Möchten Sie die Adresse nochmals prüfen? Oft ist dies ein Hinweis auf Schreibfehler. Diese Meldung erscheint nur einmal je Adresse";

        static string TLS_KannPLZnichtfinden = "Information: {0} konnte die angegebene Postleitzahl nicht finden. Bitte Überprüfen Sie Ihre Eingabe. Postfach Adressen werden nicht automatisch unterstützt.";

        #region Constructor
        /// <summary>
        /// After localizing, the designer's fixed country list is replaced by the keys of the
        /// nations dictionary, so the selectable codes come from that dictionary.
        /// </summary>
        public frmAdress()
        {

            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            cboLandeskennzeichen.Properties.Items.Clear();

            foreach (var item in K3Daten.nations.nationsDict)
                cboLandeskennzeichen.Properties.Items.Add(item.Key);

        }
        #endregion

        /// <summary>
        /// Auswahl picks a default country: 0 D, 1 CH, 2 A, 4 LI, 5 FL, and any other value keeps
        /// D. A non-null stored country code overrides it. The first column of each category row
        /// becomes one entry in the category list.
        /// </summary>
        public void initForm(K3Daten.tblAdresse _adress, DataTable dtAdressCategory, bool zusatzInfo, int Auswahl)
        {
            address     = _adress;
            txtStreet.Text      = address.Strasse;
            txtZusatzInfo.Text  = address.ZusatzInfo;
            txtNr.Text          = address.Hausnummer;
            txtCity.Text        = address.Ort;
            mruEdit1.Text       = address.Ort;
            cboAdressType.Properties.Items.Clear();

            // A change of country clears txtPostal through SelectedIndexChanged, so the postal
            // code is assigned only after the country has been settled.
            cboLandeskennzeichen.Text = "D";
            if (Auswahl == 0) cboLandeskennzeichen.Text = "D";
            if (Auswahl == 1) cboLandeskennzeichen.Text = "CH";
            if (Auswahl == 2) cboLandeskennzeichen.Text = "A";
            if (Auswahl == 4) cboLandeskennzeichen.Text = "LI";
            if (Auswahl == 5) cboLandeskennzeichen.Text = "FL";
            if (address.Landeskennzeichen != null) cboLandeskennzeichen.Text = address.Landeskennzeichen;

            // The extra-information label and memo are visible only when the global address-field
            // extension setting is True; the memo's text is written back on save either way.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BenutzeAdressfeldErweiterung == KursOrganizer.CProperties.boolVal.True)
            {
                labelControl1.Visible = true;
                txtZusatzInfo.Visible = true;
            }
            else
            {
                labelControl1.Visible = false;
                txtZusatzInfo.Visible = false;
            }

            foreach (DataRow dr in dtAdressCategory.Rows)
                cboAdressType.Properties.Items.Add(dr[0].ToString());
            txtPostal.Text          = address.PLZ;
            cboAdressType.Text  = "";
            // A stored category longer than 3 characters is shown as it is; a shorter one, such as
            // "abc", selects the first category instead. If the text is still empty afterwards,
            // "Hauptadresse" is used.
            if (address.Adressart != null)
            {
                if (address.Adressart.Length > 3)
                    cboAdressType.Text = address.Adressart;
                else
                    cboAdressType.SelectedIndex = 0;
            }
            else
                cboAdressType.SelectedText = address.Adressart;
            if (cboAdressType.Text == String.Empty)
                cboAdressType.Text = "Hauptadresse";
        }

        /// <summary>
        /// Read after the dialog closes with OK. This is the object that geocode returned, which
        /// need not be the one passed to initForm.
        /// </summary>
        public K3Daten.tblAdresse tbladresse
        {
            get { return this.address; }
        }

        /// <summary>
        /// If validation fails and the user declines placeholders, DialogResult becomes Abort and
        /// the dialog closes without saving. Accepting pads the short fields, after which the
        /// editors are copied into the record, geocoded and saved. A postal code in the restriction
        /// list only produces a warning, after the save has already happened.
        /// </summary>
        private void btnSaveAdress_Click(object sender, EventArgs e)
        {
            if (!validateAdress())
            {
                if (XtraMessageBox.Show(this, TLS_FehlendeDatenersetzen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    this.DialogResult = DialogResult.Abort;
                    return;
                }
                else
                    validateAdressDummy(true);
            }

            address.Adressart = cboAdressType.Text;
            address.Hausnummer = txtNr.Text;
            address.Strasse = txtStreet.Text;
            address.PLZ = txtPostal.Text;
            address.Ort = mruEdit1.Text;
            // Needs a selected country item, because SelectedItem is null otherwise and ToString
            // throws. The same holds in validateAdress, txtPostal_KeyUp and the country handler.
            address.Landeskennzeichen = (cboLandeskennzeichen.SelectedItem).ToString();
            address.ZusatzInfo = txtZusatzInfo.Text;
            string id = K3Daten.globaleWerte.Instance().yahooCode;


            // Geocoding runs before Save so that the stored record carries the coordinates.
            address = MITETOR.classes.geoCoding.geocode(address);
           
            address.Save();

            // Contains tests whether a restriction entry includes the address's postal code. For
            // example, the entry "12345" matches the code "1234", and an empty postal code matches
            // every entry.
            var postalCodesForRestriction = K3Daten.ImportClasses.ICAS_PLZ.list
                .Where(c=>c.PLZ.Contains(address.PLZ));

            if (postalCodesForRestriction.Count() > 0)
            {
                XtraMessageBox.Show(this, "Dieser Datensatz kann aufgrund von Gebietsbeschränkungen nicht genutzt werden.");
               
            }
            // A latitude of exactly 0 counts as a failed geocode. The question comes only when the
            // setting to geocode all address data is on and the counter is still 0. Yes keeps the
            // dialog open for corrections, while No closes it with OK. The counter is raised
            // before asking, so the next save skips the question.
            if (address.dblgeoLatitude == 0 && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGeoCodierungBeiAllenAdressDaten && GeoLocationFailureCounter == 0)
            {
                GeoLocationFailureCounter++;
                if (XtraMessageBox.Show(this, TLS_GeolokalisiereungFehler, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    return;


            }
            this.DialogResult = DialogResult.OK;}

        public int GeoLocationFailureCounter { get => geoLocationFailureCounter; set => geoLocationFailureCounter = value; }

        private bool validateAdress()
        {
            if (mruEdit1.Text.Length < 2) return false;
            if (txtNr.Text.Length < 1) return false;
            if (txtStreet.Text.Length < 3) return false;
            if (cboAdressType.Text.Length < 2) return false;
            switch ((cboLandeskennzeichen.SelectedItem).ToString())
            {
                case "D": case "I": if (txtPostal.Text.Length < 5) return false; break;
                case "CH": if (txtPostal.Text.Length < 4) return false; break;
                case "LI": case "FL": if (txtPostal.Text.Length < 4) return false; break;
                case "F": if (txtPostal.Text.Length < 5) return false; break;
                case "A": if (txtPostal.Text.Length < 4) return false; break;
                case "RU":
                case "RUS": if (txtPostal.Text.Length < 6) return false; break;
            }
            return true;
        }
        /// <summary>
        /// Fills each field that fails the same thresholds as validateAdress with a placeholder:
        /// "xxx" for city and street, "0" for the number, "Hauptadresse" for the category, and
        /// zeros of the country's length for the postal code.
        /// </summary>
        private void validateAdressDummy(bool setDummyValues)
        {
            if (mruEdit1.Text.Length < 2)
            {
                mruEdit1.Text = "xxx";
            }
            if (txtNr.Text.Length < 1)
            {
                txtNr.Text = "0";
            }
            if (txtStreet.Text.Length < 3)
            {
                txtStreet.Text = "xxx";
            }
            if (cboAdressType.Text.Length < 2)
            {
                cboAdressType.Text = "Hauptadresse";
            }
            switch ((cboLandeskennzeichen.SelectedItem).ToString())
            {
                case "D": case "I": if (txtPostal.Text.Length < 5) txtPostal.Text = "00000"; break;
                case "CH": if (txtPostal.Text.Length < 4) txtPostal.Text = "0000"; break;
                case "LI": case "FL": if (txtPostal.Text.Length < 4) txtPostal.Text = "0000"; break;
                case "F": if (txtPostal.Text.Length < 5) txtPostal.Text = "00000"; break;
                case "A": if (txtPostal.Text.Length < 4) txtPostal.Text = "0000"; break;
            }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton and carries DialogResult.Cancel, so Escape
        /// closes the form the same way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void txtPostal_KeyUp(object sender, KeyEventArgs e)
        {
            string postalS = txtPostal.Text.Replace("_", "");
            postalS = postalS.Replace(" ", "");
            switch ((cboLandeskennzeichen.SelectedItem).ToString())
            {
                default:
                    txtCity.Text = string.Empty;
                    break;
                case "D":
                    if (postalS.Length > 4)
                    {
                        XPQuery<K3Daten.tblPostalCodes> q = new XPQuery<K3Daten.tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var res = q.Where(c => c.postalCode == txtPostal.Text && c.countryCode == "D");
                        if (res.Count() > 0)
                        {
                            foreach (var r in res)
                            {
                                txtCity.Text = r.city;
                                mruEdit1.Text = r.city;
                                mruEdit1.Properties.Items.Add(r.city);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, String.Format(TLS_KannPLZnichtfinden,K3Daten.globaleWerte.Instance().Produktname));
                        }
                    }
                    break;
                case "CH":
                    if (postalS.Length > 3)
                    {

                        XPQuery<K3Daten.tblPostalCodes> q = new XPQuery<K3Daten.tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var res = q.Where(c => c.postalCode == txtPostal.Text && c.countryCode == "CH");
                        if (res.Count() > 0)
                        {
                            foreach (var r in res)
                            {
                                txtCity.Text = r.city;
                                mruEdit1.Text = r.city;
                                mruEdit1.Properties.Items.Add(r.city);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, String.Format(TLS_KannPLZnichtfinden, K3Daten.globaleWerte.Instance().Produktname));
                        }

                    }
                    break;
                case "F":
                    break;
                case "A":
                    if (postalS.Length > 3)
                    {
                        XPQuery<K3Daten.tblPostalCodes> q = new XPQuery<K3Daten.tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var res = q.Where(c => c.postalCode == txtPostal.Text && c.countryCode == "A");
                        if (res.Count() > 0)
                        {
                            foreach (var r in res)
                            {
                                txtCity.Text = r.city;
                                mruEdit1.Text = r.city;
                                mruEdit1.Properties.Items.Add(r.city);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, String.Format(TLS_KannPLZnichtfinden, K3Daten.globaleWerte.Instance().Produktname));
                        }
                    }
                    break;
                case "LI":
                case "FL":
                    if (postalS.Length > 3)
                    {
                        XPQuery<K3Daten.tblPostalCodes> q = new XPQuery<K3Daten.tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        // Rows stored under either LI or FL match, whichever of the two codes is
                        // selected.
                        var res = q.Where(c => c.postalCode == txtPostal.Text && (c.countryCode == "LI" || c.countryCode == "FL"));
                        if (res.Count() > 0)
                        {
                            foreach (var r in res)
                            {
                                txtCity.Text = r.city;
                                mruEdit1.Text = r.city;
                                mruEdit1.Properties.Items.Add(r.city);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, String.Format(TLS_KannPLZnichtfinden, K3Daten.globaleWerte.Instance().Produktname));
                        }
                    }
                    break;
                case "RU":
                case "I":
                    break;
            }
        }

        private void cboLandeskennzeichen_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPostal.Text = "";
            switch ((cboLandeskennzeichen.SelectedItem).ToString())
            {
                case "D":
                case "I":
                    txtPostal.Properties.MaxLength = 5;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d\d";
                    break;
                case "CH":
                    txtPostal.Properties.MaxLength = 4;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                case "LI":
                case "FL":
                    txtPostal.Properties.MaxLength = 4;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                case "F":
                    txtPostal.Properties.MaxLength = 5;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d\d";
                    break;
                case "A":
                    txtPostal.Properties.MaxLength = 4;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                case "RU":
                    txtPostal.Properties.MaxLength = 6;
                    txtPostal.Properties.Mask.EditMask = @"\d\d\d\d\d\d";
                    break;
                default:
                    txtPostal.Properties.MaxLength = 6;
                    txtPostal.Properties.Mask.EditMask = @"[0-9]{4,6}";
                    break;

            }
        }
    }
}
