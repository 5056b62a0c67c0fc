/*
 * Loads web registration forms (tblAnmeldeformular) from the session passed to the constructor,
 * turns each one into one or more grid rows of extendedWebanmeldungen, and collects them in
 * webanmeldungenList, which is then bound to the grid. Anmeldungskonverter picks the row layout
 * for each form: one row per multi-course item if any exist, otherwise one row per listed attendee
 * plus a main row built from the form, and in either case an extra row for the registering person
 * or company when those fields are filled. Course lookups and the match search use
 * XpoDefault.Session, not the session that supplied the forms, so both sessions must be usable.
 * The Export button writes the grid to an .xls file. The other button looks up participant tariff
 * records and writes the booked course number, person and tariff id into the existing rows in
 * place.
 */
using DevExpress.Xpo;
using MITETOR.classes;
using K3Daten;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace MITETOR.helperForms
{
    public partial class WebAnmeldungenAnzeigen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds every row shown in the grid. Anmeldungskonverter only appends to it and nothing
        /// here clears it, so converting the same form twice yields duplicate rows.
        /// simpleButton2_Click changes the items already in it rather than adding new ones.
        /// </summary>
        public BindingList<extendedWebanmeldungen> webanmeldungenList = new BindingList<extendedWebanmeldungen>();

        /// <summary>
        /// Copies only the fields listed below into a new grid row. Any field not listed keeps its
        /// default on the returned row.
        /// </summary>
        private extendedWebanmeldungen UpCastWebanmeldung(webanmeldung anmeldung)
        {
            // Sonderfeld1 to Sonderfeld4, Sonderdatum1, TarifBuchungsID and laufenderDatensatz are
            // not in this list, so rows built here lack values that the main rows built directly
            // in Anmeldungskonverter carry.
            extendedWebanmeldungen ext = new extendedWebanmeldungen();
            ext.AGB = anmeldung.AGB;
            ext.AnderesDokument = anmeldung.AnderesDokument;
            ext.AnmelderAnrede = anmeldung.AnmelderAnrede;
            ext.AnmelderCompanyName = anmeldung.AnmelderCompanyName;
            ext.AnmelderGeburtsdatum = anmeldung.AnmelderGeburtsdatum;
            ext.AnmelderNachname = anmeldung.AnmelderNachname;
            ext.AnmelderVorname = anmeldung.AnmelderVorname;
            ext.anmeldungGeladen = anmeldung.anmeldungGeladen;
            ext.anmeldungVerarbeitet = anmeldung.anmeldungVerarbeitet;
            ext.AnmeldungVom = anmeldung.AnmeldungVom;
            ext.Anrede = anmeldung.Anrede;
            ext.AutoID = anmeldung.AutoID;
            ext.Bank = anmeldung.Bank;
            ext.Beziehungsfeld = anmeldung.Beziehungsfeld;
            ext.BIC = anmeldung.BIC;
            ext.Blz = anmeldung.Blz;
            ext.bookingMandatory = anmeldung.bookingMandatory;
            ext.bookingProhibited = anmeldung.bookingProhibited;
            ext.customData = anmeldung.customData;
            ext.DisplayedKursName = anmeldung.DisplayedKursName;
            ext.Email = anmeldung.Email;
            ext.Familienpass = anmeldung.Familienpass;
            ext.Geburtsdatum = anmeldung.Geburtsdatum;
            ext.GroupName = anmeldung.GroupName;
            ext.GuidKurs = anmeldung.GuidKurs;
            ext.gutscheinCode = anmeldung.gutscheinCode;
            // gutscheinCode and GutscheinCode are two separate members that differ only in case,
            // and both are copied.
            ext.GutscheinCode = anmeldung.GutscheinCode;
            ext.Handy = anmeldung.Handy;
            ext.hasBeenSignedAsParent = anmeldung.hasBeenSignedAsParent;
            ext.Hausnummer = anmeldung.Hausnummer;
            ext.IBAN = anmeldung.IBAN;
            ext.InvRecEmail = anmeldung.InvRecEmail;
            ext.InvRecHausnummer = anmeldung.InvRecHausnummer;
            ext.InvRecLandeskennzeichen = anmeldung.InvRecLandeskennzeichen;
            ext.InvRecPLZ = anmeldung.InvRecPLZ;
            ext.InvRecStrasse = anmeldung.InvRecStrasse;
            ext.InvRecTelefon = anmeldung.InvRecTelefon;
            ext.isMultiCourseBookingItem = anmeldung.isMultiCourseBookingItem;
            ext.IsTarifBuchung = anmeldung.IsTarifBuchung;
            ext.istVerarbeitet = anmeldung.istVerarbeitet;
            ext.Konto = anmeldung.Konto;
            ext.KontoInhaber = anmeldung.KontoInhaber;
            ext.Krankenkasse = anmeldung.Krankenkasse;
            ext.Kursgruppe = anmeldung.Kursgruppe;
            ext.Kursnummer = anmeldung.Kursnummer;
            ext.Landeskennzeichen = anmeldung.Landeskennzeichen;
            ext.languageSource = anmeldung.languageSource;
            ext.mainTimelineEntry = anmeldung.mainTimelineEntry;
            ext.Mitteilung = anmeldung.Mitteilung;
            ext.Nachname = anmeldung.Nachname;
            ext.Name = anmeldung.Name;
            ext.Neukunde = anmeldung.Neukunde;
            ext.Newsletter = anmeldung.Newsletter;
            ext.nutzeTarifBuchung = anmeldung.nutzeTarifBuchung;
            ext.Ort = anmeldung.Ort;
            ext.PLZ = anmeldung.PLZ;
            ext.RisikenCheckbox = anmeldung.RisikenCheckbox;
            ext.Risikentextbox = anmeldung.Risikentextbox;
            ext.Strasse = anmeldung.Strasse;
            ext.TarifGuidID = anmeldung.TarifGuidID;
            ext.Telefon = anmeldung.Telefon;
            ext.Telefon2 = anmeldung.Telefon2;
            ext.Vorname = anmeldung.Vorname;
            ext.Wohnort = anmeldung.Wohnort;
            ext.Zahlart = anmeldung.Zahlart;
            ext.ChoosenAmount = anmeldung.ChoosenAmount;
            ext.ChoosenAmountDescription = anmeldung.ChoosenAmountDescription;
            ext.Datensatz = anmeldung.Datensatz;
            ext.Datei = anmeldung.Datei;
            ext.Dateiformat = anmeldung.Dateiformat;
            ext.Dateiname = anmeldung.Dateiname;
            ext.DateiZusatz = anmeldung.DateiZusatz;
            ext.DateinameZusatz = anmeldung.DateinameZusatz;
            ext.DateiformatZusatz = anmeldung.DateiformatZusatz;
            return ext;
        }

        /// <summary>
        /// This overload never sets gridControl1.DataSource, so the grid has no data source and
        /// webanmeldungenList stays empty unless a caller fills and binds it.
        /// </summary>
        public WebAnmeldungenAnzeigen()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
        /// <summary>
        /// webSession is used only to read the forms. Course lookups inside Anmeldungskonverter go
        /// through XpoDefault.Session instead.
        /// </summary>
        public WebAnmeldungenAnzeigen(DevExpress.Xpo.Session webSession) {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            XPQuery<tblAnmeldeformular> anmeldungen = new XPQuery<tblAnmeldeformular>(webSession);
            // Enumerating the XPQuery runs the query against webSession. Each form can add any
            // number of rows to the list, including none.
            foreach(tblAnmeldeformular anmeldung in anmeldungen) {
                this.Anmeldungskonverter(anmeldung);
            }
            // The list is bound only after all forms are converted, so the grid receives the
            // complete list in one step.
            gridControl1.DataSource = webanmeldungenList;

        }

        /// <summary>
        /// Appends rows for one form to webanmeldungenList and returns nothing. The multi-course
        /// branch and the attendee/main-row branch exclude each other, and the registrant row at
        /// the end is checked separately for every form.
        /// </summary>
        public void Anmeldungskonverter(tblAnmeldeformular anmeldungsformular) {
            // Feststellen ob es eine einzelu oder mehraufdatensätze geht.
            bool isTarifbuchung = false;
            string gruppenname = string.Empty;
            bool istMehrfachBuchung = false;
            bool istEinzelTeilnehmer = false;
            bool fruehereAnmeldung = false;

            // hvalidieren ob für die einzelenen Personen Informationen gibt
            CWebanmeldung mehrbuchungsdaten = anmeldungsformular.DeserializeCourseDetails(anmeldungsformular.MultCourseDetails);
            // Both results are read through .Data below without a null check, so the deserializer
            // must return an object with a non-null Data collection even when a details field is
            // empty.
            CWebanmeldung alleTeilnehmer = anmeldungsformular.DeserializeCourseDetails(anmeldungsformular.PersonDetails);
            
            // Multi-course data takes precedence: when it has any items, PersonDetails is ignored
            // and no main row is built for the form. Example: three course items plus a filled
            // AnmelderCompanyName give 3 + 1 = 4 rows.
            if (mehrbuchungsdaten.Data.Count() > 0) {
                // hier die Kurse durchgehen
                int laufenderDatensatz = 0;
                foreach(webanmeldung anutze in mehrbuchungsdaten.Data) {
                    // Every item points back to the same source form through Datensatz, so all
                    // rows from one form share that record.
                    anutze.Datensatz = anmeldungsformular;
                    anutze.isMultiCourseBookingItem = true;
                    anutze.hasBeenSignedAsParent = false;
                    // new Guid throws if GuidKurs is null or not a valid GUID string, which stops
                    // the conversion of this form and of all forms after it in the constructor
                    // loop.
                    tblKursTimelineMainEntry meinKurs = XpoDefault.Session.GetObjectByKey<tblKursTimelineMainEntry>(new Guid(anutze.GuidKurs));
                    // If no course is found, the item keeps the Kursnummer, name and grouping that
                    // came from the deserialized data.
                    if (meinKurs!=null) {
                        anutze.mainTimelineEntry=meinKurs;
                        anutze.Kursnummer = meinKurs.Kursnummer;
                        anutze.DisplayedKursName=meinKurs.DisplayedKursName;
                        anutze.Kursgruppe=meinKurs.CourseGrouping;
                    }
                    // Attachments are taken from the form only when the matching flag is set and
                    // the file is present. Otherwise the item keeps whatever file fields it was
                    // deserialized with.
                    if (anmeldungsformular.Datei!=null && anmeldungsformular.Familienpass) {
                        anutze.Datei=anmeldungsformular.Datei;
                        anutze.Dateiformat=anmeldungsformular.Dateiformat;
                        anutze.Dateiname=anmeldungsformular.Dateiname;

                    }
                    if (anmeldungsformular.DateiZusatz!=null && anmeldungsformular.AnderesDokument) {
                        anutze.DateiZusatz=anmeldungsformular.DateiZusatz;
                        anutze.DateinameZusatz=anmeldungsformular.DateinameZusatz;
                        anutze.DateiformatZusatz=anmeldungsformular.DateiformatZusatz;
                    }
                    // Conversion runs after all the enrichment above, so the grid row shows the
                    // course and file values set in this loop.
                    extendedWebanmeldungen aStudie = this.UpCastWebanmeldung(anutze);
                    webanmeldungenList.Add(aStudie);
                }
            }
            else {
                // Ends up holding the GroupName of the last attendee, because the loop overwrites
                // it each time. Example: groups "A" then "B" give "B", and if the last attendee's
                // group is empty the main row gets no group even if an earlier attendee had one.
                string strGroupName = string.Empty;
                // multikursbooking data is not available. so check if there are separate attendee informations
                if (alleTeilnehmer.Data.Count() > 0) {
                    istMehrfachBuchung = true;
                    istEinzelTeilnehmer = true;
                    foreach(webanmeldung anutze in alleTeilnehmer.Data) {
                        anutze.Datensatz = anmeldungsformular;
                        // Each attendee row is tied to the form's own course, replacing any course
                        // GUID that came with the attendee data.
                        anutze.GuidKurs=anmeldungsformular.GuidKurs;
                        strGroupName = anutze.GroupName;
                        extendedWebanmeldungen railwaystation = this.UpCastWebanmeldung(anutze);
                        webanmeldungenList.Add(railwaystation);
                    }
                }
                // The main row is added in this branch even when there are no attendee rows. It is
                // filled directly from the form rather than through UpCastWebanmeldung, which is
                // why it also carries the Sonderfeld and TarifBuchungsID values.
                extendedWebanmeldungen aHauptAnmeldung = new extendedWebanmeldungen();
                if (!String.IsNullOrEmpty(strGroupName)) aHauptAnmeldung.GroupName = strGroupName;
                aHauptAnmeldung.AGB = anmeldungsformular.AGB;
                aHauptAnmeldung.AnderesDokument = anmeldungsformular.AnderesDokument;
                aHauptAnmeldung.Anrede = anmeldungsformular.Anrede.setGermanValue();
                aHauptAnmeldung.AutoID = anmeldungsformular.AutoID;
                // An empty Bank falls back to Blz, so a form with no bank name but a filled Blz
                // shows the Blz value in both the Bank and Blz columns.
                if (string.IsNullOrEmpty(anmeldungsformular.Bank))aHauptAnmeldung.Bank = anmeldungsformular.Blz; else aHauptAnmeldung.Bank = anmeldungsformular.Bank;
                aHauptAnmeldung.Beziehungsfeld = anmeldungsformular.Beziehungsfeld;
                aHauptAnmeldung.Blz = anmeldungsformular.Blz;
                aHauptAnmeldung.Datei = anmeldungsformular.Datei;
                aHauptAnmeldung.Dateiformat = anmeldungsformular.Dateiformat;
                aHauptAnmeldung.DateiformatZusatz = anmeldungsformular.DateiformatZusatz;
                aHauptAnmeldung.Dateiname = anmeldungsformular.Dateiname;
                aHauptAnmeldung.DateinameZusatz = anmeldungsformular.DateinameZusatz;
                aHauptAnmeldung.DateiZusatz = anmeldungsformular.DateiZusatz;
                aHauptAnmeldung.Datensatz = anmeldungsformular;
                aHauptAnmeldung.Email = anmeldungsformular.Email;
                aHauptAnmeldung.Familienpass = anmeldungsformular.Familienpass;
                aHauptAnmeldung.Geburtsdatum = anmeldungsformular.Geburtsdatum;
                // tatsächliche Anmeldung als Einzelteilnehmer ODER Mehrkursecenario
                if (anmeldungsformular.isTarifBuchung ) {
                    isTarifbuchung = true;
                    aHauptAnmeldung.IsTarifBuchung = anmeldungsformular.isTarifBuchung;
                    aHauptAnmeldung.TarifGuidID = anmeldungsformular.tarifGuidID;
                }
                else {
                    aHauptAnmeldung.GuidKurs = anmeldungsformular.GuidKurs;
                }
                aHauptAnmeldung.Handy = anmeldungsformular.Handy;
                aHauptAnmeldung.Hausnummer = anmeldungsformular.Hausnummer;
                aHauptAnmeldung.Konto = anmeldungsformular.Konto;
                aHauptAnmeldung.KontoInhaber = anmeldungsformular.KontoInhaber;
                aHauptAnmeldung.Krankenkasse = anmeldungsformular.Krankenkasse;
                aHauptAnmeldung.Landeskennzeichen = anmeldungsformular.Landeskennzeichen;
                aHauptAnmeldung.Mitteilung = anmeldungsformular.Mitteilung;
                aHauptAnmeldung.Nachname = anmeldungsformular.Nachname;
                aHauptAnmeldung.Neukunde = anmeldungsformular.Neukunde;
                aHauptAnmeldung.Newsletter = anmeldungsformular.Newsletter;
                aHauptAnmeldung.nutzeTarifBuchung = anmeldungsformular.nutzeTarifBuchung;
                aHauptAnmeldung.Ort = anmeldungsformular.Ort;
                aHauptAnmeldung.PLZ = anmeldungsformular.PLZ;
                aHauptAnmeldung.RisikenCheckbox = anmeldungsformular.RisikenCheckbox;
                aHauptAnmeldung.Risikentextbox = anmeldungsformular.Risikentextbox;
                aHauptAnmeldung.Sonderdatum1 = anmeldungsformular.Sonderdatum1;
                aHauptAnmeldung.Sonderfeld1 = anmeldungsformular.Sonderfeld1;
                aHauptAnmeldung.Sonderfeld2 = anmeldungsformular.Sonderfeld2;
                aHauptAnmeldung.Sonderfeld3 = anmeldungsformular.Sonderfeld3;
                aHauptAnmeldung.Sonderfeld4 = anmeldungsformular.Sonderfeld4;
                aHauptAnmeldung.Strasse = anmeldungsformular.Strasse;
                aHauptAnmeldung.TarifBuchungsID = anmeldungsformular.TarifBuchungsID;
                aHauptAnmeldung.Telefon = anmeldungsformular.Telefon;
                aHauptAnmeldung.Telefon2 = anmeldungsformular.Telefon2;
                aHauptAnmeldung.Vorname = anmeldungsformular.Vorname;
                aHauptAnmeldung.Wohnort = anmeldungsformular.Wohnort;
                aHauptAnmeldung.Kursnummer = anmeldungsformular.Kursnummer;
                aHauptAnmeldung.Kursgruppe = anmeldungsformular.Kursgruppe;
                aHauptAnmeldung.DisplayedKursName = anmeldungsformular.DisplayedKursName;
                aHauptAnmeldung.mainTimelineEntry = anmeldungsformular.mainTimelineEntry;
                // Only rows built directly from the form set laufenderDatensatz to 1. Rows from
                // UpCastWebanmeldung keep the default.
                aHauptAnmeldung.laufenderDatensatz = 1;
                aHauptAnmeldung.IBAN = anmeldungsformular.IBAN;
                aHauptAnmeldung.BIC = anmeldungsformular.BIC;
                aHauptAnmeldung.Zahlart=anmeldungsformular.Zahlart;
                aHauptAnmeldung.languageSource = anmeldungsformular.LanguageUsedInWeb;
                // The code writes into customData.data without creating customData, so a new
                // extendedWebanmeldungen must already have a non-null customData.
                aHauptAnmeldung.customData.data =anmeldungsformular.getClassStorage(anmeldungsformular.ClassStorage).CustomDataExtension;
                // 07.09.2023 Neue Signierung einer im Hintergrund buchbaren Person
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden)){
                    // The customer-name test is a lowercase substring match, while the
                    // Beziehungsfeld tests for "Kind" and "Partner" are case-sensitive. When both
                    // match, the main row is flagged and its relation text is cleared.
                    if (publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("neue"))
                    {

                        if (anmeldungsformular.Beziehungsfeld != null && (anmeldungsformular.Beziehungsfeld.Contains("Kind") || anmeldungsformular.Beziehungsfeld.Contains("Partner")))
                        {
                            // wenn als Beziehungsfeld Kind oder Partner eingetragen ist, wird von einer früheren Anmeldung des
                            //eigentlichen Anmelders ausgegangen.
                            aHauptAnmeldung.hasBeenSignedAsParent = true;
                            aHauptAnmeldung.Beziehungsfeld = string.Empty;

                        }
                    }
                }
                aHauptAnmeldung.GutscheinCode = anmeldungsformular.gutscheinCode;
                aHauptAnmeldung.ChoosenAmount = anmeldungsformular.ChoosenAmount;
                aHauptAnmeldung.ChoosenAmountDescription = anmeldungsformular.ChoosenAmountDescription;
                // This comes after the relation check and can only set the flag to true, so any
                // attendee rows mark the main row as signed as parent, whatever the configured
                // customer name.
                if (alleTeilnehmer.Data.Count>0)
                    aHauptAnmeldung.hasBeenSignedAsParent= true;
                webanmeldungenList.Add(aHauptAnmeldung);

            }

            // Gibt es einen Rechnungsempfänger oder liegt hier rudimentäre aauch Buchungsinformationen zu Gruppendaten vor?
            if (!string.IsNullOrEmpty(anmeldungsformular.AnmelderCompanyName) ||
                (!string.IsNullOrEmpty(anmeldungsformular.AnmelderVorname) && 
                !string.IsNullOrEmpty(anmeldungsformular.AnmelderNachname) && 
                !string.IsNullOrEmpty(anmeldungsformular.AnmelderAnrede))) {
                // Added for every form, in both branches, when either AnmelderCompanyName is
                // filled or all three of AnmelderVorname, AnmelderNachname and AnmelderAnrede are.
                // Example: first and last name without a salutation and no company name add no
                // row. Name, salutation and birth date come from the Anmelder fields, and
                // everything else comes from the form.
                extendedWebanmeldungen aHauptAnmeldung = new extendedWebanmeldungen();
                aHauptAnmeldung.laufenderDatensatz = 1;
                aHauptAnmeldung.AGB = anmeldungsformular.AGB;
                aHauptAnmeldung.AnderesDokument = anmeldungsformular.AnderesDokument;
                aHauptAnmeldung.Anrede = anmeldungsformular.AnmelderAnrede.setGermanValue();
                aHauptAnmeldung.AutoID = anmeldungsformular.AutoID;
                aHauptAnmeldung.Bank = anmeldungsformular.Bank;
                aHauptAnmeldung.Beziehungsfeld = anmeldungsformular.Beziehungsfeld;
                aHauptAnmeldung.Blz = anmeldungsformular.Blz;
                aHauptAnmeldung.Datei = anmeldungsformular.Datei;
                aHauptAnmeldung.Dateiformat = anmeldungsformular.Dateiformat;
                aHauptAnmeldung.DateiformatZusatz = anmeldungsformular.DateiformatZusatz;
                aHauptAnmeldung.Dateiname = anmeldungsformular.Dateiname;
                aHauptAnmeldung.DateinameZusatz = anmeldungsformular.DateinameZusatz;
                aHauptAnmeldung.DateiZusatz = anmeldungsformular.DateiZusatz;
                aHauptAnmeldung.Datensatz = anmeldungsformular;
                aHauptAnmeldung.Email = anmeldungsformular.Email;
                aHauptAnmeldung.Familienpass = anmeldungsformular.Familienpass;
                aHauptAnmeldung.Geburtsdatum = anmeldungsformular.AnmelderGeburtsdatum;
                // Unlike the main row, this row gets GuidKurs even for tariff bookings.
                aHauptAnmeldung.GuidKurs = anmeldungsformular.GuidKurs;
                aHauptAnmeldung.Handy = anmeldungsformular.Handy;
                aHauptAnmeldung.Hausnummer = anmeldungsformular.Hausnummer;
                aHauptAnmeldung.Konto = anmeldungsformular.Konto;
                aHauptAnmeldung.KontoInhaber = anmeldungsformular.KontoInhaber;
                aHauptAnmeldung.Krankenkasse = anmeldungsformular.Krankenkasse;
                aHauptAnmeldung.Landeskennzeichen = anmeldungsformular.Landeskennzeichen;
                aHauptAnmeldung.Mitteilung = anmeldungsformular.Mitteilung;
                aHauptAnmeldung.Nachname = anmeldungsformular.AnmelderNachname;
                aHauptAnmeldung.Neukunde = anmeldungsformular.Neukunde;
                aHauptAnmeldung.Newsletter = anmeldungsformular.Newsletter;
                aHauptAnmeldung.nutzeTarifBuchung = anmeldungsformular.nutzeTarifBuchung;
                aHauptAnmeldung.Ort = anmeldungsformular.Ort;
                aHauptAnmeldung.PLZ = anmeldungsformular.PLZ;
                aHauptAnmeldung.RisikenCheckbox = anmeldungsformular.RisikenCheckbox;
                aHauptAnmeldung.Risikentextbox = anmeldungsformular.Risikentextbox;
                aHauptAnmeldung.Sonderdatum1 = anmeldungsformular.Sonderdatum1;
                aHauptAnmeldung.Sonderfeld1 = anmeldungsformular.Sonderfeld1;
                aHauptAnmeldung.Sonderfeld2 = anmeldungsformular.Sonderfeld2;
                aHauptAnmeldung.Sonderfeld3 = anmeldungsformular.Sonderfeld3;
                aHauptAnmeldung.Sonderfeld4 = anmeldungsformular.Sonderfeld4;
                aHauptAnmeldung.Strasse = anmeldungsformular.Strasse;
                aHauptAnmeldung.TarifBuchungsID = anmeldungsformular.TarifBuchungsID;
                aHauptAnmeldung.Telefon = anmeldungsformular.Telefon;
                aHauptAnmeldung.Telefon2 = anmeldungsformular.Telefon2;
                aHauptAnmeldung.Vorname = anmeldungsformular.AnmelderVorname;
                aHauptAnmeldung.Wohnort = anmeldungsformular.Wohnort;
                aHauptAnmeldung.Kursnummer = anmeldungsformular.Kursnummer;
                aHauptAnmeldung.Kursgruppe = anmeldungsformular.Kursgruppe;
                aHauptAnmeldung.DisplayedKursName = anmeldungsformular.DisplayedKursName;
                aHauptAnmeldung.mainTimelineEntry = anmeldungsformular.mainTimelineEntry;
                aHauptAnmeldung.GutscheinCode = anmeldungsformular.gutscheinCode;
                aHauptAnmeldung.Zahlart =anmeldungsformular.Zahlart;
                aHauptAnmeldung.BIC = anmeldungsformular.BIC;
                aHauptAnmeldung.IBAN = anmeldungsformular.IBAN;
                aHauptAnmeldung.AnmelderCompanyName = anmeldungsformular.AnmelderCompanyName;
                aHauptAnmeldung.languageSource = anmeldungsformular.LanguageUsedInWeb;
                // The invoice address replaces the contact data only when street, PLZ and city are
                // all non-empty. When it does, Email, Telefon and Hausnummer are replaced too,
                // even if their invoice values are empty.
                if (!string.IsNullOrEmpty(anmeldungsformular.InvRecStrasse) &&
                    !string.IsNullOrEmpty(anmeldungsformular.InvRecPLZ) &&
                    !string.IsNullOrEmpty(anmeldungsformular.InvReceiverCity))
                {
                    aHauptAnmeldung.Email = anmeldungsformular.InvRecEmail;
                    aHauptAnmeldung.Hausnummer = anmeldungsformular.InvRecHausnummer;
                    aHauptAnmeldung.Landeskennzeichen = anmeldungsformular.InvRecLandeskennzeichen;
                    aHauptAnmeldung.PLZ = anmeldungsformular.InvRecPLZ;
                    aHauptAnmeldung.Strasse = anmeldungsformular.InvRecStrasse;
                    aHauptAnmeldung.Telefon = anmeldungsformular.InvRecTelefon;
                    aHauptAnmeldung.Ort = anmeldungsformular.InvReceiverCity;
                }
                // 07.09.2023 Neue Signierung einer im Hintergrund buchbaren Person
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden) &&
                    publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("neue"))
                {
                    if (anmeldungsformular.Beziehungsfeld != null && (anmeldungsformular.Beziehungsfeld.Contains("Kind") || anmeldungsformular.Beziehungsfeld.Contains("Partner")))
                    {
                        aHauptAnmeldung.hasBeenSignedAsParent = false;

                    }
                }
                else
                {
                    aHauptAnmeldung.hasBeenSignedAsParent = true;
                }
                aHauptAnmeldung.ChoosenAmount = anmeldungsformular.ChoosenAmount;
                aHauptAnmeldung.ChoosenAmountDescription = anmeldungsformular.ChoosenAmountDescription;
                webanmeldungenList.Add(aHauptAnmeldung);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
            {
                // Only dots are removed from the current culture's short date, so the file name
                // depends on that format. For example, a DD.MM.YYYY date becomes DDMMYYYY.
                string strFilenameBezeichner = DateTime.Today.Date.ToShortDateString();
                strFilenameBezeichner = strFilenameBezeichner.Replace(".", "");
                sfd.FileName = "Webanmeldungen" + strFilenameBezeichner + ".xls";
                // The dialog starts in a "documents" folder next to the assembly. If the user
                // cancels, nothing is written.
                sfd.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                if (sfd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    gridControl1.ExportToXls(sfd.FileName);
            }
        }

        /// <summary>
        /// Runs one query per row through XpoDefault.Session. A participant tariff record matches
        /// when its participant's last name equals the row's trimmed last name exactly and its
        /// course id, as a string, equals the row's GuidKurs. The first match found is used.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Überprüfung nach Übereinstimmungen in der Datenbank.
            XPQuery<tblTarifeTeilnehmer> abmeldungen = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            foreach(extendedWebanmeldungen ext in webanmeldungenList) {
                // A null last name becomes an empty string, so such rows search for participants
                // whose last name is empty.
                string name = (ext.Nachname ?? string.Empty).Trim();
                var ergebnis= abmeldungen.Where(x=>x.RefToTeilnehmer.Nachname== name && x.GuidIDFromCourse.GuidKursID.ToString()==ext.GuidKurs).FirstOrDefault();
                // Rows without a match keep any values set by an earlier click. A second click
                // overwrites the values only for rows that match again.
                if (ergebnis!=null) {
                    ext.bookedCoursenumber=ergebnis.Kursnummer;
                    ext.bookedPerson=ergebnis.RefToTeilnehmer.DisplayName;
                    ext.tarifID=ergebnis.AutoIDNMTeilnehmerTarife;
                }
            }
        }
    }
}
