/*
 * Turns web self-registrations into customer records in the local address book. loadData reads
 * unprocessed registration baskets from the web database into RegistrationWrapper rows for
 * gridView1. Double-clicking a row locks it for the current user and filters the customer list to
 * possible duplicates found by check. The buttons then create a new customer, create a company
 * plus employee, attach the login to a selected customer, add the registrant as an employee, or
 * decline. Each of these marks the basket processed and commits through the basket's own
 * UnitOfWork. setDBEntries builds new tblTeilnehmer records from the focused registration row and
 * needs Kontenrahmen, which the Load handler fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using K3Daten;
using System.IO;
using IndependentClassLibrary;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Xpo;

namespace MITETOR.Booking
{
    public partial class ProcessRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Web-database unit of work, replaced on every loadData call; the basket objects in the
        /// grid belong to it, and the handlers reach it again by casting ShoppingBasketData.Session
        /// to UnitOfWork.
        /// </summary>
        private UnitOfWork uow = null;
        /// <summary>
        /// Data source of gridControl1; loadData clears and refills this same list instead of
        /// replacing it.
        /// </summary>
        List<RegistrationWrapper> RegistrationWrapperList = new List<RegistrationWrapper>();
        /// <summary>
        /// Chart-of-accounts file next to the assembly; ProcessRegistration_Load deserializes it
        /// into Kontenrahmen.
        /// </summary>
        private readonly string fileKontenrahmen = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml\\Kontenrahmen.Standard");
        /// <summary>
        /// Supplies the debtor number ranges and the VAT-ID rule that setDBEntries uses; it is
        /// never null after Load, because a default instance is used when the file is missing or
        /// unreadable.
        /// </summary>
        private KursOrganizer.CKontenRahmen Kontenrahmen;
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        /// <summary>
        /// TNID of the customer that was created or updated by the last action; it is reset to 0
        /// when an action starts and is public so the form's opener can read it after a
        /// DialogResult of OK.
        /// </summary>
        public int newCustomerTNID = 0;
        #region "Texte"
        static string TLS_WartenaufReplikator = "Bitte warten Sie ca. 2 min bis der Replikator die Daten ans Web übertragen hat.";
        static string TLS_LoginDatenschreibenFehler = "Beim Versuch die Login Daten im Web zu schreiben ist ein Fehler aufgetreten: Der Teilnehmer wurde noch nicht gefunden (repliziert).";
        static string TLS_Datensatzbereitsgeladen = "Dieser Datensatz ist bereits durch: {0} geladen";
        static string TLS_Datensatzwaechseln = "Möchten Sie zu diesem Datensatz im Adressbuch wechseln?";
        static string TLS_KeineAuswahl = "Keine Auswahl getroffen";
        static string TLS_Registrierungseintraganwenden = "Möchten Sie den ausgewählten Registrierungseintrag auf den ausgewählten Bestandskunden: {0} anwenden?";
        static string TLS_Logindatenverschwunden = "Die Logindaten sind verschwunden";
        static string TLS_KeinFirmeneintragoderkeineEmail = "Entweder existiert kein Firmeneintrag oder es gibt keine bekannte eMail Adresse der Firma. Der Vorgang wird abgebrochen.";
        static string TLS_LoginDatenFehler = "Beim Versuch die Login Daten im Web zu schreiben ist ein Fehler aufgetreten: Der Teilnehmer wurde nicht gefunden.";
        static string TLS_Registrierungseintraghinzufuegen = "Möchten Sie den ausgewählten Registrierungseintrag als Mitarbeiter zum Bestandskunden: {0} hinzufügen?";
        static string TLS_Restrierungseintragablehenen = "Möchten Sie den ausgewählten Registrierungseintrag ablehnen? ";
        #endregion
        /// <summary>
        /// Localizes the form's controls right after they are built.
        /// </summary>
        public ProcessRegistration()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// The chart of accounts must be loaded before any button can call setDBEntries, which
        /// reads its debtor ranges; the grid data is loaded last.
        /// </summary>
        private void ProcessRegistration_Load(object sender, EventArgs e)
        {
            FileInfo fi = new FileInfo(fileKontenrahmen);
            if (fi.Exists)
            {
                try
                {
                    // Any failure while opening or deserializing, including a type mismatch in the
                    // cast, falls through to the empty default chart below.
                    using (Stream TestFileStream = System.IO.File.OpenRead(fileKontenrahmen))
                    {
                        this.bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        this.Kontenrahmen = (KursOrganizer.CKontenRahmen)bformatter.Deserialize(TestFileStream);
                        TestFileStream.Close();
                    }
                }
                catch
                {
                    Kontenrahmen = new KursOrganizer.CKontenRahmen();
                }
            }
            else
            {
                Kontenrahmen = new KursOrganizer.CKontenRahmen();
            }
            // Hooks the customer list's click so that the focused customer's control data appears
            // beside the registration data.
            customerListUserControl1.dGVTeilnehmerliste.Click += dGVTeilnehmerliste_Click;
            loadData();
        }

        /// <summary>
        /// Fills lblDoublettenData with the focused address-book customer's name, user name, first
        /// address and email, so it can be compared with lblRegisterData.
        /// </summary>
        private void dGVTeilnehmerliste_Click(object sender, EventArgs e)
        {
            // The click can land where no row is focused; then the label keeps its previous text.
            var objTN = (tblTeilnehmer)customerListUserControl1.gridViewTeilnehmerListe.GetFocusedRow();
            if (objTN == null)
                return;

            var html = string.Empty;
            html = html + "<b>Kundenname:</b>";
            html = html + "<b>" + objTN.DisplayName + "</b></br></br>";

            html = html + "<b>Username:</b>";
            html = html + "<b>" + objTN.UserName + "</b></br>";

            html = html + "<b>Adresse:</b>";
            // Only the first address is shown; a customer without addresses shows the fallback
            // text.
            var adr = objTN.TeilnehmerAdresse.Count > 0 ? objTN.TeilnehmerAdresse[0].htmlAdress : "nicht bekannt";
            html = html + "<b>" + adr + "</b></br>";
            html = html + "EMAIL: " + objTN.getEMail;

            this.lblDoublettenData.Text = "Kontrolldaten:</br></br>" + html;
        }

        /// <summary>
        /// Writes the focused registration into lblRegisterData: a company registration shows only
        /// the company name, and a person shows salutation, last and first name, plus the employer
        /// if one was given.
        /// </summary>
        private void WriteRegistrationLabel()
        {
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            if (objRegData == null)
                return;

            var html = string.Empty;
            html = html + "<b>Registrierung Kundenname:</b></br>";
            if (objRegData.Anrede == "Firma")
            {
                html = html + "<b>Firma: " + objRegData.Firmenname + "</b></br></br>";
            }
            else
            {
                html = html + "<b>" + objRegData.Anrede + ": " + objRegData.Nachname + ", " + objRegData.Vorname + "</b></br></br>";
                if (!string.IsNullOrEmpty(objRegData.ArbeitetBei))
                    html = html + "<b>Arbeitet bei: " + objRegData.ArbeitetBei + "</b></br></br>";
            }
            // A customer number typed in during web registration is shown so it can be matched by
            // hand; check also searches for it.
            if(!string.IsNullOrEmpty(objRegData.Kundennummer))
            {
                html = html + "<b>Bekannte Kundennummer: " + objRegData.Kundennummer + "</b></br></br>";
            }
            html = html + "<b>Username: </b>";
            html = html + "<b>" + objRegData.UserName + "</b></br>";

            html = html + "<b>Adresse: </b></br>";
            // Street and number go on one line, postal code and town on the next.
            string adr = objRegData.Strasse + " " + objRegData.Hausnummer + "</br>" + objRegData.PLZ + " " + objRegData.Ort + "</br>";

            html = html + "<b>" + adr + "</b></br>";
            html = html + "EMAIL: " + objRegData.EMail;

            this.lblRegisterData.Text = html;
        }

        /// <summary>
        /// Creates a payer customer from the focused registration with full online rights, then
        /// waits for replication and writes the same login and rights into the web copy of the
        /// record.
        /// </summary>
        private void createNewCustomer()
        {
            newCustomerTNID = 0;

            var newPart = new tblTeilnehmer();
            // setDBEntries saves the record and, because isNew is true, also creates its address,
            // contact details and debtor account.
            setDBEntries(newPart, true);

            // Full self-service rights: adding online accounts and persons, booking and changing
            // data, but no booking for own use only.
            var rmanag = new RightsManagementForCustomers();
            rmanag.AddOnlineAccounts = true;
            rmanag.BookingForSelfUsage = false;
            rmanag.AddPersons = true;
            rmanag.Booking = true;
            rmanag.HasModificationRights = true;
            newPart.SerializeRightsManagement(rmanag);

            newPart.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
            newPart.Save();

            // save back new customer tnid to update table and exit dataset
            newCustomerTNID = newPart.TNID;

            // Polls the web database in rounds of six seconds. Each miss closes the wait form,
            // shows an error and counts; the second miss returns without writing the web login, so
            // two misses end the method after about twelve seconds. A hit copies user name,
            // password, auth method and rights into the web record, commits and leaves the loop.
            // newCustomerTNID is already set before the loop, so it holds the local TNID even when
            // the web write gives up.
            var xy = 0;
            while (true)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_WartenaufReplikator);
                System.Threading.Thread.Sleep(6000);

                using (var unit = K3Daten.globaleWerte.Instance().WebConnect.GetNewUnitOfWork())
                {
                    // The web record is found by replication GUID, not by TNID, because only the
                    // GUID is shared between the local and the web database.
                    var tntemp = K3Daten.dbLookUp.getTeilnehmerByRepID(newPart.repGuid, unit);
                    if (tntemp == null)
                    {
                        xy++;
                        splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(this, TLS_LoginDatenschreibenFehler);
                        if (xy == 2) return;
                        continue;
                    }
                    else
                    {
                        tntemp.UserName = newPart.UserName;
                        tntemp.SNUsername = newPart.UserName;
                        tntemp.Pwd = newPart.Pwd;
                        tntemp.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;

                        rmanag = new RightsManagementForCustomers();
                        rmanag.AddOnlineAccounts = true;
                        rmanag.BookingForSelfUsage = false;
                        rmanag.AddPersons = true;
                        rmanag.Booking = true;
                        rmanag.HasModificationRights = true;
                        tntemp.SerializeRightsManagement(rmanag);
                        tntemp.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                        tntemp.Save();

                        unit.CommitChanges();
                    }
                }
                break;
            }
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Copies the focused registration into newPart and saves it, several times along the way.
        /// With a parent, the record becomes that customer's employee and non-payer; without one,
        /// it becomes a payer grouped under itself. With isNew it also gets a main address, one
        /// contact detail per contact type and, if the chart of accounts asks for it, a debtor
        /// account. It returns null without touching newPart when no registration row is focused.
        /// </summary>
        public tblTeilnehmer setDBEntries(tblTeilnehmer newPart, bool isNew, tblTeilnehmer parent = null)
        {
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            if (objRegData == null)
                return null;

            newPart.Anrede = objRegData.Anrede;
            string titel;
            // Builds the title from the salutation text. For example, "Prof. Dr." gives "Prof."
            // and then "Prof. Dr. ", and "Herr Dr." gives "Dr. ".
            if (newPart.Anrede?.ToLower().Contains("prof") == true)
                titel = "Prof.";
            else
                titel = string.Empty;

            if (newPart.Anrede?.ToLower().Contains("dr") == true)
                if (titel == string.Empty)
                    titel = "Dr. ";
                else
                    titel = titel + " Dr. ";

            newPart.Titels = titel;
            if (languageChoise.useMultiLanguageSupport == true)
                languageChoise.loadOriginalValues = true;

            // Company registrations get the fixed default birthday parsed from the literal; people
            // get theirs parsed further down.
            if (objRegData.Anrede.Contains("Firma"))
                newPart.Birthday = DateTime.Parse("01.01.1901");

            string BriefAnrede = string.Empty;
            string gender = string.Empty;

            // Looks up the letter salutation and gender in the legacy Anrede table by exact match
            // on the first column; with no match, both stay empty.
            foreach (DataRow dr in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Anrede"].Rows)
            {
                if (dr[0].ToString() == objRegData.Anrede)
                {
                    BriefAnrede = dr[1].ToString();
                    gender = dr[2].ToString();
                    break;
                }
            }

            // Creation date, creator and first contact are set only for new records, so updating
            // an existing record keeps them.
            if (isNew)
            {
                newPart.createDate = DateTime.Today;
                newPart.Creator = Datenbank.Login.frm_login.Instance().User;
                newPart.ErsterKontakt = DateTime.Today;
            }
            newPart.CustomerLanguage = languageChoise.languages.Deutsch;
            newPart.BriefAnrede = BriefAnrede;
            newPart.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
            // Payer is true exactly when there is no parent; employees also get the relation text
            // for their parent.
            newPart.Payer = parent == null;

            if (!newPart.Payer)
                newPart.RelationToParent = "Mitarbeiter";

            newPart.isVisibleOnWebSelection = false;
            newPart.birthName = string.Empty;
            newPart.CustomerLanguage = languageChoise.languages.Deutsch;
            newPart.TitelsBehindTheName = string.Empty;
            newPart.Titels = titel;
            newPart.Participant = true;

            // Group and reference point to the parent both by TNID and by replication GUID, so the
            // link also survives in the web copy.
            if (parent != null)
            {
                newPart.Reference = parent.TNID;
                newPart.GroupIndex = parent.TNID;
                newPart.GroupIndexRepGuid = parent.repGuid;
                newPart.ReferenceRepGuid = parent.repGuid;
            }

            // Companies keep only the organisation name; for people, the company fields are
            // cleared and name, gender and birthday are filled.
            if (objRegData.Anrede.Contains("Firma"))
            {
                newPart.OrganisationName = objRegData.Firmenname;
            }
            else
            {
                newPart.OrganisationName = string.Empty;
                newPart.FirmenzusatzText = string.Empty;
                newPart.AnsprechpartnerFirma = null;
                newPart.Nachname = objRegData.Nachname;
                newPart.Vorname = objRegData.Vorname;
                newPart.Gender = gender;
                try
                {
                    // An unparsable or missing birthday falls back to the same default date used
                    // for companies.
                    newPart.Birthday = DateTime.Parse(objRegData.Birthday);
                }
                catch
                {
                    newPart.Birthday = DateTime.Parse("01.01.1901");
                }
            }

            newPart.imWebAktiv = false;
            newPart.isVeranstalter = false;
            // MultiplikatorBeschreibung is overwritten with an empty text below, so the final
            // Multiplikator value is the one set after it, which is false.
            newPart.Multiplikator = string.IsNullOrEmpty(newPart.MultiplikatorBeschreibung) ? false : true;
            newPart.ZusatzID = string.Empty;

            var NewsletterEintraege = string.Empty;

            newPart.NewsletterEintraege = NewsletterEintraege;

            var Qualifikationen = string.Empty;
            newPart.QualifikationenZusatz = Qualifikationen;

            var Spezialisierung = string.Empty;
            newPart.MultiplikatorBeschreibung = Spezialisierung;

            if (!string.IsNullOrEmpty(Spezialisierung))
                newPart.Multiplikator = true;
            else
                newPart.Multiplikator = false;

            if (parent == null)
                newPart.Payer = true;
            else
                newPart.Payer = false;

            newPart.UseVideoLink = false;
            newPart.VideoLink = string.Empty;
            newPart.Passbild = null;

            // With replication on, a record without a GUID, or with the all-zero GUID text, gets a
            // fresh GUID and an isNew entry; a record that already has one is logged as changed.
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                if (string.IsNullOrEmpty(newPart.repGuid) || newPart.repGuid == (Guid.Empty.ToString()))
                {
                    newPart.repGuid = streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.isNew, newPart.repGuid);
                }
                else
                {
                    K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.changed, newPart.repGuid);
                }
            }

            // The web login from the registration becomes this record's login; SNUsername mirrors
            // UserName.
            newPart.Pwd = objRegData.PWD;
            newPart.UserName = objRegData.UserName;
            newPart.SNUsername = objRegData.UserName;

            // This first save assigns TNID, which the following self-grouping and the customer
            // number need.
            newPart.Save();

            // A payer without a parent becomes the head of its own group: GroupIndex is set to its
            // own TNID and saved again.
            if (newPart.GroupIndex == 0 && newPart.Payer && parent == null)
            {
                //set customer programmatically to him self as a parent
                newPart.GroupIndex = newPart.TNID;
                newPart.GroupIndexRepGuid = newPart.repGuid;
                newPart.Save();
            }

            // ZusatzID was cleared above, so whenever the setting is to assign numbers at booking,
            // a customer number is generated here from the configured scheme and prefix.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SetzenDerKundennummer == KursOrganizer.CProperties.Kundennummersetzen.buchung && (string.IsNullOrEmpty(newPart.ZusatzID) || newPart.ZusatzID == "0"))
            {
                newPart.ZusatzID = MITETOR.classes.CHelperClasses.Kundennummer(newPart, MITETOR.classes.publicProperties.Instance().PropertiesClass.PKundennummererzeugung, MITETOR.classes.publicProperties.Instance().PropertiesClass.TextBeiKundennummer);
                newPart.Save();
            }

            //neue Teilnahmer bekommen eine Adresse
            if (isNew)
            {
                // Every new record gets one main address from the registration data, with the
                // country code fixed to "D".
                var tblAdresse = new tblAdresse();
                tblAdresse.Adressart = "Hauptadresse";
                tblAdresse.Hausnummer = objRegData.Hausnummer;
                tblAdresse.Ort = objRegData.Ort;
                tblAdresse.PLZ = objRegData.PLZ;
                tblAdresse.Strasse = objRegData.Strasse;
                tblAdresse.Landeskennzeichen = "D";

                tblAdresse.RefToTblTeilnehmerAd = newPart;
                tblAdresse.Save();
                // Adding the address to the collection lets the VAT-ID check below see it through
                // TeilnehmerAdresse without a reload.
                newPart.TeilnehmerAdresse.Add(tblAdresse); // ist nötig wegen "neuem Teilnehmer erstellen"

                //neuen Teilnehmern werden die Daten der DB abholen in die Kontaktdetails geschrieben
                foreach (DataRow dr in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Kontaktart"].Rows)
                {
                    // One contact detail is created for each contact type in the legacy table. Its
                    // order comes from ContactsOrdering, and a type with no configured entry,
                    // which FirstOrDefault returns as 0, is sorted at 100.
                    var order = MITETOR.classes.publicProperties.Instance().ContactsOrdering.Configuration
                    .Where(x => x.MethodName == dr[0].ToString())
                    .Select(x => x.OrderNumber)
                    .FirstOrDefault();

                    if (order == 0)
                        order = 100;

                    var tblKD = new tblContactDetails()
                    {
                        methodName = dr[0].ToString(),
                        itemContent = string.Empty,
                        RefTotblTeilnehmerCD = newPart,
                        Order = order
                    };
                    // Type names are matched case-insensitively by substring, so a name such as
                    // "Telefon privat" also receives the registration's phone number; types that
                    // match none of the three keep empty content.
                    if (tblKD.methodName.ToLower().Contains("telefon"))
                        tblKD.itemContent = objRegData.Telefon;

                    if (tblKD.methodName.ToLower().Contains("fax"))
                        tblKD.itemContent = objRegData.Fax;

                    if (tblKD.methodName.ToLower().Contains("email"))
                        tblKD.itemContent = objRegData.EMail;

                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        tblKD.repGuid = streamHelper.getGuid();
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Kontakt, replikationsStatus.repStatus.isNew, tblKD.repGuid);
                    }
                    tblKD.Save();
                    newPart.TeilnehmerKontaktDetails.Add(tblKD);
                }

                //erstellen eines neuen Debitorenkontos beim neuen Teilnehmer
                if (Kontenrahmen.nutzeAutomatischesDebitorenSetzen)
                {
                    // Picks the debtor number range from two flags: internal staff or not, and
                    // company salutation or not. For example, an external company uses
                    // DebitorenKontenUntergrenze to DebitorenKontenObergrenze, and an internal
                    // private person uses the PrivatIntern range.
                    int aktObergrenze = 0;
                    int aktUntergrenze = 0;

                    if (newPart.internerMitarbeiter && objRegData.Anrede.Contains("Firma"))
                    {
                        aktObergrenze = Kontenrahmen.DebitorenKontenObergrenzeUnternehmensIntern;
                        aktUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern;
                    }

                    if (!newPart.internerMitarbeiter && objRegData.Anrede.Contains("Firma"))
                    {
                        aktObergrenze = Kontenrahmen.DebitorenKontenObergrenze;
                        aktUntergrenze = Kontenrahmen.DebitorenKontenUntergrenze;
                    }

                    if (!newPart.internerMitarbeiter && !objRegData.Anrede.Contains("Firma"))
                    {
                        aktObergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatExtern;
                        aktUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
                    }

                    if (newPart.internerMitarbeiter && !objRegData.Anrede.Contains("Firma"))
                    {
                        aktObergrenze = Kontenrahmen.DebitorenKontenObergrenzePrivatIntern;
                        aktUntergrenze = Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
                    }

                    var dkman = new tblDebitorenKreditorenManagement();
                    dkman.KindoFRelation = tblDebitorenKreditorenManagement.typeOfAccountingRelation.Debitor;
                    // DebitorenNummernCheck returns the number to use inside the range; any result
                    // below 10000 is replaced by the lower bound of the same range chosen above.
                    int zahl = K3Daten.CashHelpers.DebitorenNummernCheck(aktObergrenze, aktUntergrenze);
                    if (zahl < 10000)
                    {
                        if (newPart.internerMitarbeiter)
                            zahl = objRegData.Anrede.Contains("Firma") ? Kontenrahmen.DebitorenKontenUntergrenzeUnternehmensIntern : Kontenrahmen.DebitorenKontenUntergrenzePrivatIntern;
                        else
                            zahl = objRegData.Anrede.Contains("Firma") ? Kontenrahmen.DebitorenKontenUntergrenze : Kontenrahmen.DebitorenKontenUntergrenzePrivatExtern;
                    }
                    dkman.Debitorennummer1 = zahl.ToString();
                    dkman.RefTotblTeilnehmerDeKr = newPart;
                    dkman.UseOverrideRuleCourseLeaderPament = false;
                    // The course-leader VAT rate is fixed at 19 percent for new debtor accounts.
                    dkman.VATCourseleader = Convert.ToDecimal(19);

                    // For companies, when a VAT ID is required for intra-community addresses,
                    // addresses in Germany or Switzerland need none. Any other country opens a
                    // prompt that repeats while the entered text is shorter than 10 characters. OK
                    // with 10 or more characters stores the ID and turns on input-tax deduction,
                    // and Cancel leaves the account without an ID.
                    if (Kontenrahmen.USTIdAufnahmePflichtBeiInnergemeinschaftlichenAdressen && objRegData.Anrede.Contains("Firma"))
                    {
                        if (newPart.TeilnehmerAdresse.Count > 0)
                        {
                            var v = newPart.TeilnehmerAdresse[0];
                            if (v.Landeskennzeichen == "D" | v.Landeskennzeichen == "CH")
                            {

                            }
                            else
                            {
                                using (helperForms.changeText cs = new helperForms.changeText())
                                {
                                    do
                                    {
                                        cs.Text = "UST ID Eintragen (Eingabe erforderlich)";
                                        if (cs.ShowDialog(this) == DialogResult.OK)
                                        {
                                            var s = cs.textFuerBox;
                                            if (s.Length < 10)
                                            {
                                                continue;
                                            }
                                            dkman.Umsatzsteuernummer = s;
                                            dkman.Vorsteuerabzug = true;
                                        }
                                        break;
                                    } while (true);
                                }
                            }
                        }
                    }

                    // The account is saved once before its replication GUID is assigned, then
                    // saved again with the GUID.
                    dkman.Save();
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        dkman.repGuid = streamHelper.getGuid();
                        K3Daten.streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Debitoren, replikationsStatus.repStatus.isNew, dkman.repGuid);
                        dkman.Save();
                    }
                }
            }
            return newPart;
        }

        /// <summary>
        /// Reloads the registration grid from the web database. By default it loads only baskets
        /// with the registration order note that booking has not processed yet; with all set to
        /// true it loads processed ones too. Each basket's OrderXML is deserialized into a
        /// Registrierung and flattened into a RegistrationWrapper that keeps the basket object for
        /// later updates.
        /// </summary>
        public void loadData(bool all = false)
        {
            this.RegistrationWrapperList.Clear();

            // A fresh unit of work on each load means the grid rows and their baskets come from
            // this session, and the handlers commit their basket changes through it.
            this.uow = K3Daten.globaleWerte.Instance().WebConnect.GetNewUnitOfWork();

            if (!all)
            {
                var oShop = new XPQuery<tblShoppingBasket>(uow);
                var oRegistrations = oShop.Where(x => x.OrderNote == "Teilnehmerregistrierungsdaten" && x.IsProcessedByBooking == false);
                foreach (var objShop in oRegistrations)
                {
                    var OrderXML = objShop.OrderXML;
                    var objRegistration = K3Daten.HelperClassStreamHelper.Deserialize<Registrierung>(OrderXML);
                    var objReg = new RegistrationWrapper();
                    objReg.ShoppingBasketData = objShop;
                    objReg.Firmenname = objRegistration.Teilnehmer.Firma;
                    objReg.Nachname = objRegistration.Teilnehmer.Nachname;
                    objReg.Vorname = objRegistration.Teilnehmer.Vorname;
                    objReg.UserName = objRegistration.Teilnehmer.Benutzername;
                    objReg.PWD = objRegistration.Teilnehmer.Passwort;
                    objReg.Strasse = objRegistration.Teilnehmer.Address.Strasse;
                    objReg.Hausnummer = objRegistration.Teilnehmer.Address.Hausnummer;
                    objReg.PLZ = objRegistration.Teilnehmer.Address.PLZ;
                    objReg.Ort = objRegistration.Teilnehmer.Address.Ort;
                    objReg.EMail = objRegistration.Teilnehmer.contact.Email;
                    objReg.Fax = objRegistration.Teilnehmer.contact.Fax;
                    objReg.Telefon = objRegistration.Teilnehmer.contact.Telefon;
                    objReg.Anrede = objRegistration.Teilnehmer.Anrede;
                    // Lock state and the existing-member link come from the basket itself, not
                    // from the XML.
                    objReg.RepGuidTN = objShop.PatchedToExistingMemberRepGuid;
                    objReg.IsLoaded = objShop.AlreadyLoaded;
                    objReg.IsProcessed = objShop.IsProcessedByBooking;
                    objReg.LoadedBy = objShop.AlreadyLoadedBy;
                    objReg.ArbeitetBei = objRegistration.Teilnehmer.Arbeitetbei;
                    objReg.Kundennummer = objRegistration.Teilnehmer.Kundennummer;

                    // If reading the birth date throws, the birthday and the order date both stay
                    // unset, because the order date is assigned after it inside the same try.
                    try
                    {
                        objReg.Birthday = objRegistration.Teilnehmer.Geburtsdatum.ToString();
                        objReg.OrderDate = objShop.OrderDate;
                    }
                    catch
                    {
                    }
                    this.RegistrationWrapperList.Add(objReg);
                }
            }
            else
            {
                var oShop = new XPQuery<tblShoppingBasket>(uow);
                var oRegistrations = oShop.Where(x => x.OrderNote == "Teilnehmerregistrierungsdaten");

                foreach (var objShop in oRegistrations)
                {
                    var OrderXML = objShop.OrderXML;
                    var objRegistration = K3Daten.HelperClassStreamHelper.Deserialize<Registrierung>(OrderXML);
                    var objReg = new RegistrationWrapper();
                    objReg.ShoppingBasketData = objShop;
                    objReg.Firmenname = objRegistration.Teilnehmer.Firma;
                    objReg.Nachname = objRegistration.Teilnehmer.Nachname;
                    objReg.Vorname = objRegistration.Teilnehmer.Vorname;
                    objReg.UserName = objRegistration.Teilnehmer.Benutzername;
                    objReg.PWD = objRegistration.Teilnehmer.Passwort;
                    objReg.Strasse = objRegistration.Teilnehmer.Address.Strasse;
                    objReg.Hausnummer = objRegistration.Teilnehmer.Address.Hausnummer;
                    objReg.PLZ = objRegistration.Teilnehmer.Address.PLZ;
                    objReg.Ort = objRegistration.Teilnehmer.Address.Ort;
                    objReg.EMail = objRegistration.Teilnehmer.contact.Email;
                    objReg.Fax = objRegistration.Teilnehmer.contact.Fax;
                    objReg.Telefon = objRegistration.Teilnehmer.contact.Telefon;
                    objReg.Anrede = objRegistration.Teilnehmer.Anrede;
                    objReg.RepGuidTN = objShop.PatchedToExistingMemberRepGuid;
                    objReg.IsLoaded = objShop.AlreadyLoaded;
                    objReg.IsProcessed = objShop.IsProcessedByBooking;
                    objReg.LoadedBy = objShop.AlreadyLoadedBy;
                    objReg.ArbeitetBei = objRegistration.Teilnehmer.Arbeitetbei;
                    objReg.Kundennummer = objRegistration.Teilnehmer.Kundennummer;

                    try
                    {
                        objReg.Birthday = objRegistration.Teilnehmer.Geburtsdatum.ToString();
                        objReg.OrderDate = objShop.OrderDate;
                    }
                    catch
                    {
                    }
                    this.RegistrationWrapperList.Add(objReg);
                }
            }

            // Rebinding inside BeginUpdate and EndUpdate redraws the grid once, and BestFitColumns
            // sizes the columns to the new rows.
            this.gridControl1.BeginUpdate();
            gridControl1.DataSource = this.RegistrationWrapperList;
            gridView1.BestFitColumns();
            gridControl1.RefreshDataSource();
            gridControl1.EndUpdate();
        }


        /// <summary>
        /// Result of the most recent check call; every call replaces it.
        /// </summary>
        private List<int> doubles;
        /// <summary>
        /// Collects TNIDs of address-book customers that might be the same person or company as the
        /// registration. It matches company names exactly and by SoundEX plus town, and person
        /// names by SoundEX, and it matches email, user name and customer number exactly. A TNID
        /// can appear more than once when several rules hit. The birth date parameter is not used
        /// by any rule.
        /// </summary>
        private List<int> check(string CompanyName, string vorname, string nachname, DateTime birth, string UserName, string eMail, string Anrede, string Ort, string arbeitetBei, string kundennummer)
        {
            doubles = new List<int>();

            #region Check Company
            // This block runs when a company name is given, when the salutation is "Firma", or
            // when an employer is given.
            if (!(string.IsNullOrEmpty(CompanyName) && Anrede != "Firma") || !string.IsNullOrEmpty(arbeitetBei))
            {
                {
                    var oTN = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                    // Exact, case-insensitive match of the organisation name against either the
                    // company name or the employer, skipping records without an organisation name.
                    var oTeilnehmers = oTN.Where(x => (!string.IsNullOrEmpty(x.OrganisationName) && x.OrganisationName.ToLower() == CompanyName.ToLower()) || (!string.IsNullOrEmpty(x.OrganisationName) && x.OrganisationName.ToLower() == arbeitetBei.ToLower()));
                    foreach (var objTN in oTeilnehmers)
                        doubles.Add(objTN.TNID);
                }

                // Phonetic pass over the cached internal customer list: a SoundEX match on the
                // organisation name counts only if the first address's town also matches by
                // SoundEX, and records without an address are skipped.
                foreach (var q in K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern)
                {
                    if (HelperClassStreamHelper.SoundEX(CompanyName) == HelperClassStreamHelper.SoundEX(q.OrganisationName))
                    {
                        if (q.TeilnehmerAdresse.Count > 0)
                        {
                            if (HelperClassStreamHelper.SoundEX(Ort) == HelperClassStreamHelper.SoundEX(q.TeilnehmerAdresse[0].Ort))
                            {
                                doubles.Add(q.TNID);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(arbeitetBei) && HelperClassStreamHelper.SoundEX(arbeitetBei) == HelperClassStreamHelper.SoundEX(q.OrganisationName))
                    {
                        if (q.TeilnehmerAdresse.Count > 0)
                        {
                            if (HelperClassStreamHelper.SoundEX(Ort) == HelperClassStreamHelper.SoundEX(q.TeilnehmerAdresse[0].Ort))
                            {
                                doubles.Add(q.TNID);
                            }
                        }
                    }
                }
            }
            #endregion

            #region Check First Name + Last Name
            // Person names are compared only for registrations without a company name; both last
            // name and first name must match by SoundEX.
            if (string.IsNullOrEmpty(CompanyName))
            {
                foreach (var q in K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern)
                {
                    if (HelperClassStreamHelper.SoundEX(nachname) == HelperClassStreamHelper.SoundEX(q.Nachname))
                    {
                        if (HelperClassStreamHelper.SoundEX(vorname) == HelperClassStreamHelper.SoundEX(q.Vorname))
                        {
                            doubles.Add(q.TNID);
                        }
                    }
                }
            }
            #endregion

            #region Check Email Address
            // The email is trimmed and then must equal a contact detail's content exactly,
            // whatever the contact type; the match yields the owning customer's TNID.
            var email = eMail.Trim();

            {
                var oTN = new XPQuery<tblContactDetails>(DevExpress.Xpo.XpoDefault.Session);
                var oTeilnehmers = oTN.Where(x => x.itemContent == email);
                foreach (var objContact in oTeilnehmers)
                    doubles.Add(objContact.RefTotblTeilnehmerCD.TNID);
            }
            #endregion

            #region Check user name

            {
                var oTN = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                var oTeilnehmers = oTN.Where(x => x.UserName == UserName);
                foreach (var objTN in oTeilnehmers)
                {
                    doubles.Add(objTN.TNID);
                }
            }

            #endregion

            #region Check Customer Number
            // An empty customer number is skipped, so registrations without one do not match every
            // customer whose ZusatzID is empty.
            if (!string.IsNullOrEmpty(kundennummer))
            {
                var oTN = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                var oTeilnehmers = oTN.Where(x => x.ZusatzID == kundennummer);
                foreach (var objTN in oTeilnehmers)
                {
                    doubles.Add(objTN.TNID);
                }

            }
            #endregion
            return doubles;

        }

        /// <summary>
        /// Claims the focused registration for the current user and shows its duplicates. The
        /// basket is reloaded first so a lock set meanwhile by another user is seen. A locked row
        /// only shows who holds it. Otherwise the lock is saved and committed before check runs.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // The customer list's filter is cleared at the start, so a locked row leaves the list
            // unfiltered.
            customerListUserControl1.gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            if (objRegData == null)
                return;

            var unit = (UnitOfWork)objRegData.ShoppingBasketData.Session;
            unit.Reload(objRegData.ShoppingBasketData);

            if (objRegData.ShoppingBasketData.AlreadyLoaded == true)
            {
                XtraMessageBox.Show(string.Format(TLS_Datensatzbereitsgeladen, objRegData.ShoppingBasketData.AlreadyLoadedBy));
            }
            else
            {
                objRegData.ShoppingBasketData.AlreadyLoaded = true;
                objRegData.ShoppingBasketData.AlreadyLoadedBy = Datenbank.Login.frm_login.Instance().User;
                objRegData.ShoppingBasketData.Save();

                objRegData.LoadedBy = Datenbank.Login.frm_login.Instance().User;
                objRegData.IsLoaded = true;
                unit.CommitChanges();

                // The default birth date only fills the parameter; check does not use it.
                var lstdouble = check(objRegData.Firmenname, objRegData.Vorname, objRegData.Nachname, DateTime.Parse("01.01.1901"), objRegData.UserName, objRegData.EMail, objRegData.Anrede, objRegData.Ort, objRegData.ArbeitetBei, objRegData.Kundennummer);
                var filter = string.Empty;
                // Builds an OR filter over the found TNIDs. For hits 5 and 7 the text is "[TNID] =
                // 5 OR [TNID] = 7 OR ", and removing the last three characters leaves "[TNID] = 5
                // OR [TNID] = 7 ". With no hits the text stays empty and the list is not filtered.
                foreach (var x in lstdouble)
                {
                    filter = filter + "[TNID] = " + Convert.ToInt32(x.ToString()) + " OR ";
                }
                if (filter.Length > 4)
                    filter = filter.Remove(filter.Length - 3);

                customerListUserControl1.gridViewTeilnehmerListe.BeginUpdate();
                customerListUserControl1.gridViewTeilnehmerListe.ActiveFilterString = filter;
                customerListUserControl1.gridViewTeilnehmerListe.EndUpdate();
                this.lblDoublettenData.Text = "Kontrolldaten";

                WriteRegistrationLabel();
            }
        }

        /// <summary>
        /// Creates a new payer customer from the focused registration and marks the basket
        /// processed as a new customer; this marking runs whether or not the web login write in
        /// createNewCustomer succeeded.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() == null)
                return;
            createNewCustomer();

            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();

            var unit = (UnitOfWork)objRegData.ShoppingBasketData.Session;
            // Reloading before the update avoids writing over changes made to the basket since it
            // was loaded.
            unit.Reload(objRegData.ShoppingBasketData);
            objRegData.ShoppingBasketData.IsProcessedByBooking = true;
            objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.new_proccess;
            objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;

            objRegData.ShoppingBasketData.Save();
            unit.CommitChanges();

            // The reload removes the now processed row from the default view. Answering Yes sets
            // DialogResult to OK, which closes the modal form with newCustomerTNID set.
            loadData();
            if (XtraMessageBox.Show(this, TLS_Datensatzwaechseln, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Applies the registration's login to the customer selected in the address book, with full
        /// online rights, and then writes the same data into the web copy. The basket is marked as
        /// applied to an existing member and records that member's replication GUID.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            newCustomerTNID = 0;
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            var objTeilnehmer = (tblTeilnehmer)customerListUserControl1.gridViewTeilnehmerListe.GetFocusedRow();
            if (objRegData == null || objTeilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_KeineAuswahl);
                return;
            }

            if (XtraMessageBox.Show(this, string.Format(TLS_Registrierungseintraganwenden, objTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Each field is saved on its own before the rights are written.
                objTeilnehmer.UserName = objRegData.UserName;
                objTeilnehmer.Save();
                objTeilnehmer.SNUsername = objRegData.UserName;
                objTeilnehmer.Save();
                objTeilnehmer.Pwd = objRegData.PWD;
                objTeilnehmer.Save();

                objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                objTeilnehmer.Save();

                var rmanag = new RightsManagementForCustomers();
                rmanag.AddOnlineAccounts = true;
                rmanag.BookingForSelfUsage = false;
                rmanag.AddPersons = true;
                rmanag.Booking = true;
                rmanag.HasModificationRights = true;
                objTeilnehmer.SerializeRightsManagement(rmanag);
                objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                objTeilnehmer.Save();

                // Logs the customer as changed for replication before waiting, so the replicator
                // can pick up the new login.
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.changed, objTeilnehmer.repGuid);

                // After five seconds the record is reloaded from the default session; if user name
                // or password are empty by then, they are written again along with the rights.
                System.Threading.Thread.Sleep(5000);
                var unit = DevExpress.Xpo.XpoDefault.Session;
                unit.Reload(objTeilnehmer);

                if (string.IsNullOrEmpty(objTeilnehmer.UserName) || string.IsNullOrEmpty(objTeilnehmer.Pwd))
                {
                    XtraMessageBox.Show(this, TLS_Logindatenverschwunden);
                    objTeilnehmer.UserName = objRegData.UserName;
                    objTeilnehmer.SNUsername = objRegData.UserName;
                    objTeilnehmer.Pwd = objRegData.PWD;
                    objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;

                    rmanag = new RightsManagementForCustomers();
                    rmanag.AddOnlineAccounts = true;
                    rmanag.BookingForSelfUsage = false;
                    rmanag.AddPersons = true;
                    rmanag.Booking = true;
                    rmanag.HasModificationRights = true;
                    objTeilnehmer.SerializeRightsManagement(rmanag);
                    objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                    objTeilnehmer.Save();
                }

                // The web copy is looked up by replication GUID; if it is missing, only an error
                // is shown, and the basket is still marked processed below.
                using (var unit1 = K3Daten.globaleWerte.Instance().WebConnect.GetNewUnitOfWork())
                {
                    var tntemp1 = K3Daten.dbLookUp.getTeilnehmerByRepID(objTeilnehmer.repGuid, unit1);
                    if (tntemp1 == null)
                    {
                        XtraMessageBox.Show(this, TLS_LoginDatenFehler);
                    }
                    else
                    {
                        tntemp1.UserName = objRegData.UserName;
                        tntemp1.SNUsername = objRegData.UserName;
                        tntemp1.Pwd = objRegData.PWD;
                        tntemp1.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;

                        rmanag = new RightsManagementForCustomers();
                        rmanag.AddOnlineAccounts = true;
                        rmanag.BookingForSelfUsage = false;
                        rmanag.AddPersons = true;
                        rmanag.Booking = true;
                        rmanag.HasModificationRights = true;
                        tntemp1.SerializeRightsManagement(rmanag);
                        tntemp1.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                        tntemp1.Save();

                        unit1.CommitChanges();
                    }
                }

                // save back new customer tnid to update table and exit dataset
                newCustomerTNID = objTeilnehmer.TNID;

                objRegData.ShoppingBasketData.IsProcessedByBooking = true;
                objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.change_existing_proccess;
                objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;
                objRegData.ShoppingBasketData.PatchedToExistingMemberRepGuid = objTeilnehmer.repGuid;

                var unit2 = (UnitOfWork)objRegData.ShoppingBasketData.Session;
                objRegData.ShoppingBasketData.Save();
                unit2.CommitChanges();

                loadData();
                if (XtraMessageBox.Show(this, TLS_Datensatzwaechseln, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                }

            }
        }

        /// <summary>
        /// Context-menu action that releases the lock on the focused registration so others can
        /// load it. Only the basket is reset; the grid row's IsLoaded and LoadedBy keep their old
        /// values until the next loadData.
        /// </summary>
        private void freigebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            if (objRegData == null)
                return;
            var unit = (UnitOfWork)objRegData.ShoppingBasketData.Session;
            unit.Reload(objRegData.ShoppingBasketData);

            objRegData.ShoppingBasketData.AlreadyLoaded = false;
            objRegData.ShoppingBasketData.AlreadyLoadedBy = string.Empty;

            objRegData.ShoppingBasketData.Save();
            unit.CommitChanges();

        }

        private void btnReloadWebData_Click(object sender, EventArgs e)
        {
            loadData();
        }

        /// <summary>
        /// Adds the registrant as a new employee record under the customer selected in the address
        /// book. The employee may book only with approval, which goes to the selected customer's
        /// email, and may not add persons, accounts or changes. The same rights and login are then
        /// written into the web copy.
        /// </summary>
        private void BtnProcessAsEmployeeForSelectedAdressbookData_Click(object sender, EventArgs e)
        {
            //aktuallisierung mitarbeiterzugehörigkeit vorhandener Datensätze
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            // Both a registration row and an address-book customer must be focused.
            var objTeilnehmer = (tblTeilnehmer)customerListUserControl1.gridViewTeilnehmerListe.GetFocusedRow();
            if (objRegData == null || objTeilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_KeineAuswahl);
                return;
            }

            if (XtraMessageBox.Show(this, string.Format(TLS_Registrierungseintraghinzufuegen, objTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                var param = new tblTeilnehmer();
                // Passing the selected customer as parent makes the new record a non-payer in that
                // customer's group, with an address, contact details and a debtor account of its
                // own.
                setDBEntries(param, true, objTeilnehmer);

                var rmanag = new RightsManagementForCustomers();
                rmanag.AddOnlineAccounts = false;
                rmanag.BookingForSelfUsage = false;
                rmanag.BookingWithApproval = true;
                rmanag.BookingApprovalAdress = objTeilnehmer.getEMail;
                rmanag.AddPersons = false;
                rmanag.Booking = true;
                rmanag.HasModificationRights = false;
                param.SerializeRightsManagement(rmanag);
                param.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                param.Save();

                using (var unit = K3Daten.globaleWerte.Instance().WebConnect.GetNewUnitOfWork())
                {
                    // No wait happens here before the lookup; if the new record has not reached
                    // the web database yet, the error message is shown, and the basket is still
                    // marked processed below.
                    var tntemp = K3Daten.dbLookUp.getTeilnehmerByRepID(param.repGuid, unit);
                    if (tntemp == null)
                    {
                        XtraMessageBox.Show(this, TLS_LoginDatenFehler);
                    }
                    else
                    {
                        tntemp.UserName = objRegData.UserName;
                        tntemp.SNUsername = objRegData.UserName;
                        tntemp.Pwd = objRegData.PWD;
                        tntemp.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                        rmanag = new RightsManagementForCustomers();
                        rmanag.AddOnlineAccounts = false;
                        rmanag.BookingForSelfUsage = false;
                        rmanag.BookingWithApproval = true;
                        rmanag.BookingApprovalAdress = objTeilnehmer.getEMail;
                        rmanag.AddPersons = false;
                        rmanag.Booking = true;
                        rmanag.HasModificationRights = false;
                        tntemp.SerializeRightsManagement(rmanag);
                        tntemp.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                        tntemp.Save();
                        unit.CommitChanges();
                    }
                }

                // The basket points to the parent's replication GUID, not to the new employee's.
                // The grid is not reloaded here.
                objRegData.ShoppingBasketData.IsProcessedByBooking = true;
                objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.change_existing_proccess;
                objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;
                objRegData.ShoppingBasketData.PatchedToExistingMemberRepGuid = objTeilnehmer.repGuid;

                var unit1 = (UnitOfWork)objRegData.ShoppingBasketData.Session;
                objRegData.ShoppingBasketData.Save();
                unit1.CommitChanges();
            }
        }

        /// <summary>
        /// Creates two records from the same registration: a payer heading its own group, and a
        /// second record linked to it as employee. Both go through setDBEntries with isNew, so each
        /// gets its own address, contact details and debtor account. Neither gets a web login write
        /// here.
        /// </summary>
        private void BtnAddAsCompanyAndSinglePerson_Click(object sender, EventArgs e)
        {
            //eine neue Firmenanschrift und eine neue private Adresse wird angelegt.
            //neuer Firmeneintrag
            if (gridView1.GetFocusedRow() == null)
                return;
            // This call must run first: the second record needs its TNID and replication GUID, and
            // both are set while it is saved.
            var tnCompany = new tblTeilnehmer();
            setDBEntries(tnCompany, true);

            //neuer Privateintrag an dessen Firma
            var tnPrivat = new tblTeilnehmer();
            // The first record is passed as parent, which sets the second record's group and
            // reference, clears its Payer flag and sets the employee relation text.
            setDBEntries(tnPrivat, true, tnCompany);

            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();

            // The basket is reloaded, marked as a new process and committed; the grid is not
            // reloaded.
            var unit = (UnitOfWork)objRegData.ShoppingBasketData.Session;
            unit.Reload(objRegData.ShoppingBasketData);
            objRegData.ShoppingBasketData.IsProcessedByBooking = true;
            objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.new_proccess;
            objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;

            objRegData.ShoppingBasketData.Save();
            unit.CommitChanges();
        }

        /// <summary>
        /// Loads every registration basket, processed ones included.
        /// </summary>
        private void BtLoadAllData_Click(object sender, EventArgs e)
        {
            loadData(true);
        }

        /// <summary>
        /// After confirmation, marks the focused registration as declined and processed without
        /// creating any record; the row stays in the grid until the next reload.
        /// </summary>
        private void BtnDecline_Click(object sender, EventArgs e)
        {
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            if (objRegData == null)
                return;
            if (XtraMessageBox.Show(this, TLS_Restrierungseintragablehenen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                objRegData.ShoppingBasketData.IsProcessedByBooking = true;
                objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.declined_proccess;
                objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;

                var unit = (UnitOfWork)objRegData.ShoppingBasketData.Session;
                objRegData.ShoppingBasketData.Save();
                unit.CommitChanges();
            }
        }

        /// <summary>
        /// Gives the customer selected in the address book login-only rights using the
        /// registration's user name and password. It runs only when GetSuperiorOrParent finds a
        /// superior or parent record for that customer.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            //aktuallisierung mitarbeiterzugehörigkeit vorhandener Datensätze
            newCustomerTNID = 0;
            // Both a registration row and an address-book customer must be focused.
            var objRegData = (RegistrationWrapper)gridView1.GetFocusedRow();
            var objTeilnehmer = (tblTeilnehmer)customerListUserControl1.gridViewTeilnehmerListe.GetFocusedRow();
            if (objRegData == null || objTeilnehmer == null)
            {
                XtraMessageBox.Show(this, TLS_KeineAuswahl);
                return;
            }

            var objFirma = objTeilnehmer.GetSuperiorOrParent();
            if (objFirma == null)
            {
                XtraMessageBox.Show(TLS_KeinFirmeneintragoderkeineEmail);
                return;
            }

            if (XtraMessageBox.Show(this, string.Format(TLS_Registrierungseintraganwenden, objTeilnehmer.DisplayName), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The login fields are saved one by one, then the login-only rights are written
                // and saved.
                objTeilnehmer.UserName = objRegData.UserName;
                objTeilnehmer.Save();
                objTeilnehmer.SNUsername = objRegData.UserName;
                objTeilnehmer.Save();
                objTeilnehmer.Pwd = objRegData.PWD;
                objTeilnehmer.Save();
                objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                objTeilnehmer.Save();

                var rmanag = new RightsManagementForCustomers();
                rmanag.AddOnlineAccounts = false;
                rmanag.BookingForSelfUsage = false;
                rmanag.AddPersons = false;
                rmanag.Booking = false;
                rmanag.HasModificationRights = false;
                rmanag.BookingWithApproval = false;
                rmanag.BookingApprovalAdress = "";
                rmanag.OnlyLogin = true;
                objTeilnehmer.SerializeRightsManagement(rmanag);
                objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                objTeilnehmer.Save();

                // Waits six seconds and reloads from the default session before logging the
                // replication change, unlike btnMerge_Click, which logs it before waiting.
                System.Threading.Thread.Sleep(6000);
                var unit = DevExpress.Xpo.XpoDefault.Session;
                unit.Reload(objTeilnehmer);

                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.changed, objTeilnehmer.repGuid);

                // The web copy is written only in this branch, that is, when user name or password
                // were empty after the reload; otherwise the web record is left to replication.
                if (string.IsNullOrEmpty(objTeilnehmer.UserName) || string.IsNullOrEmpty(objTeilnehmer.Pwd))
                {
                    XtraMessageBox.Show(this, TLS_Logindatenverschwunden);
                    objTeilnehmer.UserName = objRegData.UserName;
                    objTeilnehmer.SNUsername = objRegData.UserName;
                    objTeilnehmer.Pwd = objRegData.PWD;
                    objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;

                    rmanag = new RightsManagementForCustomers();
                    rmanag.AddOnlineAccounts = false;
                    rmanag.BookingForSelfUsage = false;
                    rmanag.AddPersons = false;
                    rmanag.Booking = false;
                    rmanag.HasModificationRights = false;
                    rmanag.BookingWithApproval = false;
                    rmanag.BookingApprovalAdress = "";
                    rmanag.OnlyLogin = true;
                    objTeilnehmer.SerializeRightsManagement(rmanag);
                    objTeilnehmer.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                    objTeilnehmer.Save();

                    using (var unit1 = K3Daten.globaleWerte.Instance().WebConnect.GetNewUnitOfWork())
                    {
                        var tntemp1 = K3Daten.dbLookUp.getTeilnehmerByRepID(objTeilnehmer.repGuid, unit1);
                        if (tntemp1 == null)
                        {
                            XtraMessageBox.Show(this, TLS_LoginDatenFehler);
                        }
                        else
                        {
                            tntemp1.UserName = objRegData.UserName;
                            tntemp1.SNUsername = objRegData.UserName;
                            tntemp1.Pwd = objRegData.PWD;
                            tntemp1.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;

                            rmanag = new RightsManagementForCustomers();
                            rmanag.AddOnlineAccounts = false;
                            rmanag.BookingForSelfUsage = false;
                            rmanag.AddPersons = false;
                            rmanag.Booking = false;
                            rmanag.HasModificationRights = false;
                            rmanag.BookingWithApproval = false;
                            rmanag.BookingApprovalAdress = "";
                            rmanag.OnlyLogin = true;
                            tntemp1.SerializeRightsManagement(rmanag);
                            tntemp1.AuthMethod = tblTeilnehmer.authenticationType.password_pcExtern;
                            tntemp1.Save();

                            unit1.CommitChanges();
                        }
                    }
                }
                // save back new customer tnid to update table and exit dataset
                newCustomerTNID = objTeilnehmer.TNID;

                // The basket is marked as applied to the existing member and stores its
                // replication GUID, whatever happened in the web write.
                objRegData.ShoppingBasketData.IsProcessedByBooking = true;
                objRegData.ShoppingBasketData.KindOfChoosenProcess = tblShoppingBasket.processKind.change_existing_proccess;
                objRegData.ShoppingBasketData.ProcessedBy = Datenbank.Login.frm_login.Instance().User;
                objRegData.ShoppingBasketData.PatchedToExistingMemberRepGuid = objTeilnehmer.repGuid;

                var unit2 = (UnitOfWork)objRegData.ShoppingBasketData.Session;
                objRegData.ShoppingBasketData.Save();
                unit2.CommitChanges();

                // Reloading drops the processed row; answering Yes closes the form with
                // DialogResult OK and newCustomerTNID set to the updated customer.
                loadData();
                if (XtraMessageBox.Show(this, TLS_Datensatzwaechseln, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
