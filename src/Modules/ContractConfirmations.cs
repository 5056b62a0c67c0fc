/*
 * Fills one set of editors with a person's name, birthday, address, contact and bank data, and
 * turns a contract-conclusion record into confirmation rows. One loadForm overload reads a stored
 * participant: it reloads the address and bank collections, runs a contact-detail query through
 * writeAdressAndContact, and can look up a tariff. The other loadForm overload copies the fields
 * of a webanmeldungBestaetigung object straight into the same editors. Anmeldungskonverter
 * rebuilds webanmeldungenList on each call. It adds one row for the registered person and, when
 * the applicant's first name, last name and salutation are all filled in, a second row for the
 * applicant.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using K3Daten;
using K3Daten.Data;
using MITETOR.classes;

namespace MITETOR.Modules
{
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public partial class ContractConfirmations : XtraUserControl
    {
        /// <summary>
        /// Written only by Anmeldungskonverter in this class; it is cleared at the start of each
        /// call, so afterwards it holds one or two rows.
        /// </summary>
        BindingList<webanmeldungBestaetigung> webanmeldungenList = new BindingList<webanmeldungBestaetigung>();
        public ContractConfirmations()
        {
            // Runs first so that the editors and layout items exist before LocalizeNow and any
            // loadForm call reach them.
            InitializeComponent();
            this.LocalizeNow();
        }
        /// <summary>
        /// When VNR is 0 or negative no tariff is read, and txtZahlart keeps whatever an earlier
        /// load left in it.
        /// </summary>
        public void loadForm(tblTeilnehmer teil, int VNR = 0)
        {
            // Both name fields are filled even for an organisation; the branch below only changes
            // which editors are visible.
            txtNachname.Text = teil.Nachname;
            txtVorname.Text = teil.Vorname;
            // A non-empty OrganisationName switches to company display. In the else branch
            // txtFirmenname is hidden but its text is not cleared.
            if (!string.IsNullOrEmpty(teil.OrganisationName))
            {
                txtNachname.Visible = false;
                txtVorname.Visible = false;
                txtFirmenname.Text = teil.OrganisationName;
                txtFirmenname.Visible = true;
            }
            else
            {
                txtVorname.Visible = true;
                txtNachname.Visible = true;
                txtFirmenname.Visible = false;
            }
            // Unlike the web overload, this assignment is not wrapped in a try block.
            dateEditGeburtstag.DateTime = teil.Birthday;
            // The collection is reloaded before Count is read. Only the first address is shown;
            // any further entries are ignored.
            teil.TeilnehmerAdresse.Reload();
            if (teil.TeilnehmerAdresse.Count > 0)
            {
                tblAdresse ta = teil.TeilnehmerAdresse[0];
                txtHausnummer.Text = ta.Hausnummer;
                txtOrt.Text = ta.Ort;
                txtPLZ.Text = ta.PLZ;
                txtStrasse.Text = ta.Strasse;
            }
            else
            {
                // Clearing here stops the address of a previously loaded participant from staying
                // on screen.
                txtHausnummer.Text = string.Empty;
                txtOrt.Text = string.Empty;
                txtPLZ.Text = string.Empty;
                txtStrasse.Text = string.Empty;

            }
            // Phone, email and mobile come from a separate query on contact-detail records, not
            // from the participant's own collections.
            writeAdressAndContact(teil);
            // Same pattern as the address: reload, show the first account only, otherwise clear
            // all four bank fields.
            teil.TeilnehmerBank.Reload();
            if (teil.TeilnehmerBank.Count > 0)
            {
                tblKonto k = teil.TeilnehmerBank[0];
                txtBic.Text = k.BICCode;
                txtBLZ.Text = k.Blz;
                txtIBan.Text = k.IBANCode;
                txtKto.Text = k.Konto;
            }
            else
            {
                txtKto.Text = string.Empty;
                txtIBan.Text = string.Empty;
                txtBLZ.Text = string.Empty;
                txtBic.Text = string.Empty;
            }
            if (VNR > 0)
            {
                // VNR is used as the tariff ID, and that tariff's paymentMethod becomes the
                // displayed payment method.
                tblTarifeTeilnehmer tarif = dbLookUp.getTarifByID(VNR);
                txtZahlart.Text = tarif.paymentMethod;
            }
        }
        /// <summary>
        /// Queries tblContactDetails on the XPO default session for rows whose participant
        /// reference has the same TNID. It then narrows that base query three times, once per
        /// global comparison list of method names, and puts the itemContent of the first match into
        /// the matching field.
        /// </summary>
        public void writeAdressAndContact(tblTeilnehmer t)
        {
            var conQuery = new DevExpress.Xpo.XPQuery<tblContactDetails>(DevExpress.Xpo.XpoDefault.Session);
            var decis = conQuery.Where(c => c.RefTotblTeilnehmerCD.TNID == t.TNID);
            // With no contact rows at all, the else branch clears all three fields.
            if (decis.Count() > 0)
            {
                // Each filter starts again from decis, so a row whose methodName appears in
                // several lists fills each of those fields. If two rows match the phone list,
                // whichever one the query returns first is shown.
                var d = decis.Where(cc => globaleWerte.Instance().vergleichsListenTelefon.Contains(cc.methodName));
                if (d.Count() > 0)
                    this.txtTelefon1.Text = d.FirstOrDefault().itemContent;
                else
                    this.txtTelefon1.Text = string.Empty;

                d = decis.Where(cc => globaleWerte.Instance().vergleichsListeEmails.Contains(cc.methodName));
                if (d.Count() > 0)
                    this.txteMail.Text = d.FirstOrDefault().itemContent;
                else
                    this.txteMail.Text = string.Empty;

                d = decis.Where(cc => globaleWerte.Instance().vergleichsListenMobilTelefon.Contains(cc.methodName));
                if (d.Count() > 0)
                    this.txtMobil.Text = d.FirstOrDefault().itemContent;
                else
                    this.txtMobil.Text = string.Empty;
            }
            else
            {
                this.txtMobil.Text = string.Empty;
                this.txtTelefon1.Text = string.Empty;
                this.txteMail.Text = string.Empty;
            }
        }

        /// <summary>
        /// Always uses person display: both name editors are shown, the company editor is hidden,
        /// and its text is not set.
        /// </summary>
        public void loadForm(webanmeldungBestaetigung Bestaetigung)
        {
            txtNachname.Text = Bestaetigung.Nachname;
            txtVorname.Text = Bestaetigung.Vorname;
            txtVorname.Visible = true;
            txtNachname.Visible = true;
            txtFirmenname.Visible = false;
            try
            {
                // The empty catch swallows any exception from this assignment, and the rest of the
                // method still runs.
                dateEditGeburtstag.DateTime = Bestaetigung.Geburtsdatum;
            }
            catch { }
            txtHausnummer.Text = Bestaetigung.Hausnummer;
            // txtOrt takes Wohnort, not Ort; the same mapping is used in Anmeldungskonverter.
            txtOrt.Text = Bestaetigung.Wohnort;
            txtPLZ.Text = Bestaetigung.PLZ;
            txtStrasse.Text = Bestaetigung.Strasse;

            txteMail.Text = Bestaetigung.Email;
            txtMobil.Text = Bestaetigung.Handy;
            txtTelefon1.Text = Bestaetigung.Telefon;

            txtBic.Text = Bestaetigung.BIC;
            txtBLZ.Text = Bestaetigung.Blz;
            txtIBan.Text = Bestaetigung.IBAN;
            txtKto.Text = Bestaetigung.Konto;
            txtZahlart.Text = Bestaetigung.Zahlart;
        }

        /// <summary>
        /// The first row mirrors the contract record field by field. Only this row gets
        /// vertragsstring (from confirmedContractID), TeilnehmerID and TeilnehmerIDParent.
        /// </summary>
        public void Anmeldungskonverter(K3Daten.tblVertragsabschluss anmeldungsformular)
        {
            this.webanmeldungenList.Clear();
            webanmeldungBestaetigung a = new webanmeldungBestaetigung();
            a.AGB = anmeldungsformular.AGB;
            a.AnderesDokument = anmeldungsformular.AnderesDokument;
            a.Anrede = anmeldungsformular.Anrede;
            a.AutoID = anmeldungsformular.AutoID;
            a.Bank = anmeldungsformular.Bank;
            a.Beziehungsfeld = anmeldungsformular.Beziehungsfeld;
            a.Blz = anmeldungsformular.Blz;
            a.Datei = anmeldungsformular.Datei;
            a.Dateiformat = anmeldungsformular.Dateiformat;
            a.DateiformatZusatz = anmeldungsformular.DateiformatZusatz;
            a.Dateiname = anmeldungsformular.Dateiname;
            a.DateinameZusatz = anmeldungsformular.DateinameZusatz;
            a.DateiZusatz = anmeldungsformular.DateiZusatz;
            a.DatensatzVertrag = anmeldungsformular;
            a.Email = anmeldungsformular.Email;
            a.Familienpass = anmeldungsformular.Familienpass;
            a.Geburtsdatum = anmeldungsformular.Geburtsdatum;
            a.GuidKurs = anmeldungsformular.GuidKurs;
            a.Handy = anmeldungsformular.Handy;
            a.Hausnummer = anmeldungsformular.Hausnummer;
            a.Konto = anmeldungsformular.Konto;
            a.KontoInhaber = anmeldungsformular.KontoInhaber;
            a.Krankenkasse = anmeldungsformular.Krankenkasse;
            a.Landeskennzeichen = anmeldungsformular.Landeskennzeichen;
            a.Mitteilung = anmeldungsformular.Mitteilung;
            a.Nachname = anmeldungsformular.Nachname;
            a.Neukunde = anmeldungsformular.Neukunde;
            a.Newsletter = anmeldungsformular.Newsletter;
            a.nutzeTarifBuchung = anmeldungsformular.nutzeTarifBuchung;
            a.Ort = anmeldungsformular.Ort;
            a.PLZ = anmeldungsformular.PLZ;
            a.RisikenCheckbox = anmeldungsformular.RisikenCheckbox;
            a.Risikentextbox = anmeldungsformular.Risikentextbox;
            a.Sonderdatum1 = anmeldungsformular.Sonderdatum1;
            a.Sonderfeld1 = anmeldungsformular.Sonderfeld1;
            a.Sonderfeld2 = anmeldungsformular.Sonderfeld2;
            a.Sonderfeld3 = anmeldungsformular.Sonderfeld3;
            a.Sonderfeld4 = anmeldungsformular.Sonderfeld4;
            a.Strasse = anmeldungsformular.Strasse;
            a.TarifBuchungsID = anmeldungsformular.TarifBuchungsID;
            a.Telefon = anmeldungsformular.Telefon;
            a.Telefon2 = anmeldungsformular.Telefon2;
            a.Vorname = anmeldungsformular.Vorname;
            a.Wohnort = anmeldungsformular.Wohnort;
            a.Kursnummer = anmeldungsformular.Kursnummer;
            a.Kursgruppe = anmeldungsformular.Kursgruppe;
            a.DisplayedKursName = anmeldungsformular.DisplayedKursName;
            a.mainTimelineEntry = anmeldungsformular.mainTimelineEntry;
            a.vertragsstring = anmeldungsformular.confirmedContractID.ToString();
            a.TeilnehmerID = anmeldungsformular.usedTNID;
            a.TeilnehmerIDParent = anmeldungsformular.usedParentTNID;
            a.Zahlart = anmeldungsformular.Zahlart;

            // Both rows built here get the value 1.
            a.laufenderDatensatz = 1;

            // The customer-name test lowercases the configured name before looking for "neue",
            // while the relationship test matches "Kind" and "Partner" case-sensitively. Example:
            // if the lowercased name contains "neue" and Beziehungsfeld is "Kind", this row gets
            // hasBeenSignedAsParent = true and an empty relationship.
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden) 
                && publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("neue"))
            {
                // A null relationship is treated as neither "Kind" nor "Partner".
                if (anmeldungsformular.Beziehungsfeld != null && (anmeldungsformular.Beziehungsfeld.Contains("Kind") || anmeldungsformular.Beziehungsfeld.Contains("Partner")))
                {
                    a.hasBeenSignedAsParent = true;
                    a.Beziehungsfeld = string.Empty; // Die Beziehung, als die der Teilnehmer angemeldet war, ist nicht mehr relevant.
                }
            }
            this.webanmeldungenList.Add(a);

            // All three applicant fields must be non-empty; if any one is missing, the list ends
            // up with just the participant row.
            if (!string.IsNullOrEmpty(anmeldungsformular.AnmelderVorname)
                && !string.IsNullOrEmpty(anmeldungsformular.AnmelderNachname)
                && !string.IsNullOrEmpty(anmeldungsformular.AnmelderAnrede))
            {
                // This row reuses the contract's address, bank and course data but takes the
                // applicant's salutation, names and birthday. It keeps Beziehungsfeld as is and
                // has no TeilnehmerID or vertragsstring.
                a = new webanmeldungBestaetigung();
                a.laufenderDatensatz = 1;
                a.AGB = anmeldungsformular.AGB;
                a.AnderesDokument = anmeldungsformular.AnderesDokument;
                a.Anrede = anmeldungsformular.AnmelderAnrede;
                a.AutoID = anmeldungsformular.AutoID;
                a.Bank = anmeldungsformular.Bank;
                a.Beziehungsfeld = anmeldungsformular.Beziehungsfeld;
                a.Blz = anmeldungsformular.Blz;
                a.Datei = anmeldungsformular.Datei;
                a.Dateiformat = anmeldungsformular.Dateiformat;
                a.DateiformatZusatz = anmeldungsformular.DateiformatZusatz;
                a.Dateiname = anmeldungsformular.Dateiname;
                a.DateinameZusatz = anmeldungsformular.DateinameZusatz;
                a.DateiZusatz = anmeldungsformular.DateiZusatz;
                a.DatensatzVertrag = anmeldungsformular;
                a.Email = anmeldungsformular.Email;
                a.Familienpass = anmeldungsformular.Familienpass;
                a.Geburtsdatum = anmeldungsformular.AnmelderGeburtsdatum;
                a.GuidKurs = anmeldungsformular.GuidKurs;
                a.Handy = anmeldungsformular.Handy;
                a.Hausnummer = anmeldungsformular.Hausnummer;
                a.Konto = anmeldungsformular.Konto;
                a.KontoInhaber = anmeldungsformular.KontoInhaber;
                a.Krankenkasse = anmeldungsformular.Krankenkasse;
                a.Landeskennzeichen = anmeldungsformular.Landeskennzeichen;
                a.Mitteilung = anmeldungsformular.Mitteilung;
                a.Nachname = anmeldungsformular.AnmelderNachname;
                a.Neukunde = anmeldungsformular.Neukunde;
                a.Newsletter = anmeldungsformular.Newsletter;
                a.nutzeTarifBuchung = anmeldungsformular.nutzeTarifBuchung;
                a.Ort = anmeldungsformular.Ort;
                a.PLZ = anmeldungsformular.PLZ;
                a.RisikenCheckbox = anmeldungsformular.RisikenCheckbox;
                a.Risikentextbox = anmeldungsformular.Risikentextbox;
                a.Sonderdatum1 = anmeldungsformular.Sonderdatum1;
                a.Sonderfeld1 = anmeldungsformular.Sonderfeld1;
                a.Sonderfeld2 = anmeldungsformular.Sonderfeld2;
                a.Sonderfeld3 = anmeldungsformular.Sonderfeld3;
                a.Sonderfeld4 = anmeldungsformular.Sonderfeld4;
                a.Strasse = anmeldungsformular.Strasse;
                a.TarifBuchungsID = anmeldungsformular.TarifBuchungsID;
                a.Telefon = anmeldungsformular.Telefon;
                a.Telefon2 = anmeldungsformular.Telefon2;
                a.Vorname = anmeldungsformular.AnmelderVorname;
                a.Wohnort = anmeldungsformular.Wohnort;
                a.Kursnummer = anmeldungsformular.Kursnummer;
                a.Kursgruppe = anmeldungsformular.Kursgruppe;
                a.DisplayedKursName = anmeldungsformular.DisplayedKursName;
                a.mainTimelineEntry = anmeldungsformular.mainTimelineEntry;
                a.Zahlart = anmeldungsformular.Zahlart;
                // The flag for this row is the mirror of the first row's flag. When the customer
                // name contains "neue", it is set to false only for a Kind or Partner
                // relationship; otherwise it is not set here. When the customer name lacks "neue",
                // including when it is empty, the applicant row is always marked true and the
                // participant row is never marked.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden)
                    && publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("neue"))
                {
                    if (anmeldungsformular.Beziehungsfeld != null && (anmeldungsformular.Beziehungsfeld.Contains("Kind") || anmeldungsformular.Beziehungsfeld.Contains("Partner")))
                    {
                        a.hasBeenSignedAsParent = false;
                    }
                }
                else
                    a.hasBeenSignedAsParent = true;

                // Added second, so index 0 is always the participant and index 1 the applicant.
                this.webanmeldungenList.Add(a);
            }
        }
    }
}
