/*
 * Loads every tblTeilnehmer record whose IsMystified flag is false and turns it into CSV export
 * rows, all inside the form's constructor while a caller-supplied wait form shows progress.
 * Participants with neither an address nor a contact detail are skipped. Each remaining
 * participant yields one GrunerExport main row, and those with a bank entry also yield one
 * GruenerExportBAD and one GruenerMAN row. The three lists are linked through the main row's ID
 * (HAS_ID), its Adressnummer and the shared BAD_NR. They are written to HAS.csv, BAD.csv and
 * MAN.csv, and the main rows are then bound to the grid, so the form only appears after the export
 * has finished.
 */
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using K3Daten;
using K3Daten.commonExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Read-only result view: the constructor does the whole export, and InitializeComponent lays
    /// out a grid whose columns bind to GrunerExport property names.
    /// </summary>
    public class grunerexportmaske : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Main rows in repGuid order, with IDs 1..n and no gaps; this list is also the grid's data
        /// source at the end of the constructor.
        /// </summary>
        List<GrunerExport> exportList = new List<GrunerExport>();
        /// <summary>
        /// One row per participant with at least one TeilnehmerBank entry; only the first entry is
        /// exported.
        /// </summary>
        List<GruenerExportBAD> exportListBAD = new List<GruenerExportBAD>();
        /// <summary>
        /// Mandate rows, created in step with exportListBAD, so both lists always have the same
        /// length and numbering.
        /// </summary>
        List<GruenerMAN> exportMAN = new List<GruenerMAN>();
        /// <summary>
        /// Expects a non-null splash manager; the wait form is closed here once the files are
        /// written, so the caller must not rely on it staying open.
        /// </summary>
        public grunerexportmaske(DevExpress.XtraSplashScreen.SplashScreenManager splash)
        {
            InitializeComponent();
            // Uses the default XPO session, so the data comes from whatever XpoDefault.Session is
            // connected to when the form is created.
            XPQuery<tblTeilnehmer> query = new XPQuery<tblTeilnehmer>(XpoDefault.Session);
            // Opens the wait form only if it is not already showing, so a caller that already
            // opened it does not trigger a second ShowWaitForm.
            if(!splash.IsSplashFormVisible)
            splash.ShowWaitForm();
            // ToList runs the database query once; the sorting and all later filtering happen in
            // memory on this list.
            var tmp = query.Where(x=>x.IsMystified == false).ToList();
            // Becomes the next main row's ID. It only advances after a row is built, so skipped
            // participants leave no gaps: if the second of three participants is skipped, the
            // others get IDs 1 and 2.
            int counter = 1;
            // Sorting by repGuid fixes the order in which IDs are assigned, so repeated exports of
            // unchanged data produce the same numbering.
            var repGuids = tmp.OrderBy(x => x.repGuid);
            // Numbers bank and mandate rows on their own. If only main rows 1 and 3 have bank
            // data, they get BAD_NR 1 and 2 with HAS_ID 1 and 3.
            int badcounter = 1;
            foreach (var item in repGuids)
            {
                // Shows the ID the current participant will receive. For skipped participants the
                // same number stays on screen.
                splash.SetWaitFormDescription(counter.ToString());
                // A participant is skipped only when both collections are empty. Someone with
                // contact details but no address is still exported, possibly with empty address
                // fields.
                if (item.TeilnehmerAdresse.Count == 0 && item.TeilnehmerKontaktDetails.Count == 0)
                    continue;
                // Prefers the address typed "Hauptadresse" and falls back to the participant's
                // first address of any type.
                var mainAddress = item.TeilnehmerAdresse.Where(x => x.Adressart == "Hauptadresse").FirstOrDefault();
                if (mainAddress == null)
                    mainAddress = item.TeilnehmerAdresse.FirstOrDefault();
                // Only an exact "Rechnungsadresse" match counts. There is no fallback, so without
                // one the A2 fields stay unset and Rechnungsadr points to A1.
                var invoiceAddress = item.TeilnehmerAdresse.Where(x => x.Adressart == "Rechnungsadresse").FirstOrDefault();
                // Reached only when the participant has no address of their own. The superior's or
                // parent's first address is borrowed for the main address, but never for the
                // invoice address.
                if (mainAddress == null)
                {
                    var superior = item.GetSuperiorOrParent();
                    if (superior != null)
                    {
                        mainAddress = superior.TeilnehmerAdresse.FirstOrDefault();
                    }
                }

                // Semicolon-separated lists become " - "-separated, so "a;b" becomes "a - b". A
                // null source stays null thanks to ?.
                var multiFunction = item.MultiplikatorBeschreibung?.Replace(";", " - ");
                var qualis = item.Qualifikationen?.Replace(";", " - ");
                var additionalqualis = item.QualifikationenZusatz?.Replace(";", " - ");
                var newsletters = item.NewsletterEintraege?.Replace(";", " - ");

                // Straße concatenates street, a space and house number, so "Hauptstr." and "5"
                // give "Hauptstr. 5"; with no address it is just " ". Line breaks are stripped
                // from names and places. Company entries get gender "neutral" and an empty Anrede.
                // For Art_Datensatz, the company flag takes precedence over CourseLeader.
                // Adressnummer offsets TNID by one billion, so TNID 42 gives "1000000042".
                // Gliederungsnummer is empty unless GroupIndex is positive, and K3Kundennummer is
                // filled only for payers. Dates use ToShortDateString, so their format follows the
                // current culture.
                GrunerExport addGruenerHAS = new GrunerExport
                {
                    ID = counter,
                    Geschlecht = item.isFirmenEintrag ? "neutral" : item.Gender,
                    Anrede = item.isFirmenEintrag ? "" : item.Anrede,
                    Namenstitel = item.Titels,
                    Titel = "",
                    Vorname = item.Vorname?.Replace("\r\n", ""),
                    Name = item.Nachname?.Replace("\r\n", ""),
                    Firma1 = item.OrganisationName?.Replace("\r\n", ""),
                    Firma2 = item.FirmenzusatzText,
                    Zusatz = "",
                    Straße = mainAddress?.Strasse?.Replace("\r\n", "") + " " + mainAddress?.Hausnummer,
                    Landeskennzeichen = mainAddress?.Landeskennzeichen,
                    Postleitzahl = mainAddress?.PLZ,
                    Ort = mainAddress?.Ort?.Replace("\r\n", ""),
                    A2Zusatz = "",
                    A2Straße = invoiceAddress?.Strasse?.Replace("\r\n", "") + " " + invoiceAddress?.Hausnummer,
                    A2LKZ = invoiceAddress?.Landeskennzeichen,
                    A2PLZ = invoiceAddress?.PLZ,
                    A2Ort = invoiceAddress?.Ort?.Replace("\r\n", ""),
                    A3Zusatz = "",
                    A3Straße = "",
                    A3LKZ = "",
                    A3PLZ = "",
                    A3Ort = "",
                    Briefanrede = "",
                    Briefanrede_manuell = GrunerExport.JANEIN.Nein,
                    Telefon = item.getPhone,
                    Telefax = item.GetContactMethodByNameOfGivenTeilnehmer("Fax"),
                    Mobiletelefon = item.getMobil,
                    eMail = item.getEMail,
                    eMail2 = item.GetContactMethodByNameOfGivenTeilnehmer("eMail Versand"),
                    Internet = "",
                    Kommunikationskennzeichen = "",
                    Medium_Ausgangskommunikation = "",
                    Art_Datensatz = item.isFirmenEintrag ? "Organisation" : (item.CourseLeader ? "Dozent*in" : "Mitglied"),
                    Geburtsdatum_Gründung = item.Birthday.ToShortDateString(),
                    Bemerkung = "",
                    Hinweistext = "",
                    Bild = "",
                    Adressnummer = (1_000_000_000 + item.TNID).ToString(),
                    AdressTyp = item.isFirmenEintrag ? "Firma / Institution" : "Person",
                    Korrespondenzadr = "A1",
                    Rechnungsadr = invoiceAddress == null ? "A1" : "A2",
                    Lieferadr = "A1",
                    Zuwendungsbest_Adr = "A1",
                    Teilnahmemanagem = "A1",
                    AP_führend = "Nein",
                    Adress_Sperre_Grund = "",
                    Gratulationssperre = "",
                    Fremd_debitor = "",
                    DebitorenNr = item.DebitorenNummer1,
                    KreditNr = "",
                    Stornogrund = "",
                    Rücklastschrift_NF = "",
                    UmsatzsteuerID = "",
                    Leitweg_ID = "",
                    Funktionen = multiFunction,
                    Gremien = "",
                    Kontaktgruppe = item.isFirmenEintrag ? "Firmen" : "",
                    Werbecode = "",
                    Skills = qualis,
                    Interessen = "",
                    Beitrittsdatum = item.createDate.ToShortDateString(),
                    Kündigungsdatum = "",
                    Austrittsdatum = "",
                    Austrittsgrund = "",
                    Begrüßimgsanschreiben = "",
                    Austrittsanschreiben = "",
                    Gliederungsnummer = item.GroupIndex > 0 ? item.GroupIndex.ToString() : "",
                    Nachbearbeitungsvorgabe = "",
                    AktDankestextNr = "0",
                    Dienstlesiter_Nummer = "0",
                    Kennnummer = "0",
                    Zustimmung_Email = item.GetContactMethodByNameOfGivenTeilnehmer("Zustimmung E-Mail"),
                    ZustimmungPost = item.GetContactMethodByNameOfGivenTeilnehmer("Zustimmung Post"),
                    ZustimmungAnruf = item.GetContactMethodByNameOfGivenTeilnehmer("Zustimmung Anruf"),
                    Re_Zertifizierung = item.GetContactMethodByNameOfGivenTeilnehmer("Re-Zertifizierung"),
                    Re_Zertifizierung_Zum = item.GetContactMethodByNameOfGivenTeilnehmer("Re-Zertifizierung zum"),
                    NachweisOnlineFortbildung = item.GetContactMethodByNameOfGivenTeilnehmer("Nachweis Online-Fortbildung"),
                    Privat_Mail = item.GetContactMethodByNameOfGivenTeilnehmer("Privat-Mail"),
                    PrivatFax = item.GetContactMethodByNameOfGivenTeilnehmer("Privat Fax"),
                    GlobZahlart = item.GetContactMethodByNameOfGivenTeilnehmer("globale Zahlart"),
                    Seminarmanagement = item.GetContactMethodByNameOfGivenTeilnehmer("Seminarmanagement"),
                    QualifikationenZusatz = additionalqualis,
                    Newsletter = newsletters,
                    K3Kundennummer = item.Payer ? item.ZusatzID : ""
                };
                // Incremented only after the row is built; the bank block below therefore reads
                // the row's ID from addGruenerHAS rather than from counter.
                counter++;

                // The main row is added before the bank check, so every exported participant
                // appears in HAS.csv whether or not they have bank data.
                exportList.Add(addGruenerHAS);

                // Both the BAD and the MAN row depend on this check; participants without bank
                // entries produce neither.
                if (item.TeilnehmerBank.Count > 0)
                {
                    var account = item.TeilnehmerBank.FirstOrDefault();
                    // Links back to the main row through both Adressnummer and HAS_ID. Validity
                    // runs from the SEPA mandate creation date to the same day six years later;
                    // AddYears turns a 29 February start into 28 February.
                    GruenerExportBAD bad = new GruenerExportBAD
                    {
                        BAD_NR = badcounter.ToString(),
                        Adressnr = addGruenerHAS.Adressnummer,
                        Hauptbankverbindung = "1",
                        Kontoinhaber = account.KontoInhaber,
                        Bankverbindung = account.Bank,
                        IBAN = account.IBANCode,
                        Gültig_von = account.SEPAMandatsReferenzCreatedOn.ToShortDateString(),
                        Gültig_bis = account.SEPAMandatsReferenzCreatedOn.AddYears(6).ToShortDateString(),
                        HAS_ID = addGruenerHAS.ID.ToString(),
                    };
                    // Reuses BAD_NR as its own ID and copies the bank row's validity strings, so
                    // the mandate dates cannot differ from the bank row's.
                    GruenerMAN man = new GruenerMAN()
                    {
                        ID = badcounter.ToString(),
                        Mandatsreferenznummer = account.SEPAMandatsReferenz,
                        Bezeichnung = "Mandat 1",
                        BAD_NR = bad.BAD_NR,
                        HAS_ID = addGruenerHAS.ID.ToString(),
                        Bemerkung = "",
                        Mandat_letzte_Nutzung = "",
                        Anderungsmitteilung = "",
                        Kommunikationsweg = "",
                        Mandat_gültig_von = bad.Gültig_von,
                        Mandat_gültig_bis = bad.Gültig_bis
                    };
                    // Advanced only after both rows have read it, keeping a BAD row and its MAN
                    // row on the same number.
                    badcounter++;
                    exportListBAD.Add(bad);
                    exportMAN.Add(man);
                }
            }
            // All three files are written only after the loop has finished, so nothing is exported
            // if the loop fails partway.
            ExportData.ExportCsv(exportList, "HAS.csv");
            ExportData.ExportCsv(exportListBAD, "BAD.csv");
            ExportData.ExportCsv(exportMAN, "MAN.csv");
            // Closed before the grid is bound, because the constructor has no further long-running
            // work.
            splash.CloseWaitForm();
            // Replaces the designer-time BindingSource, so the grid shows the exported main rows
            // directly.
            gridControl1.DataSource = exportList;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components only when disposing is true, then hands over to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a layout control that fills the form and hosts one grid. Columns bind by
        /// FieldName strings, so renaming a GrunerExport property also needs its FieldName changed
        /// here. gridColumn1 binds K3Kundennummer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grunerExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNamenstitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirma1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirma2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStraße = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandeskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostleitzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2Zusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2Straße = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2LKZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2PLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA2Ort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA3Zusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA3Straße = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA3LKZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA3PLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA3Ort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBriefanrede_manuell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBriefanrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobiletelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleMail2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommunikationskennzeichen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMedium_Ausgangskommunikation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArt_Datensatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeburtsdatum_Gründung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHinweistext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBild = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdressnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdressTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorrespondenzadr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechnungsadr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLieferadr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZuwendungsbest_Adr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeilnahmemanagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAP_führend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdress_Sperre_Grund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGratulationssperre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFremd_debitor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitorenNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKreditNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStornogrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRücklastschrift_NF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUmsatzsteuerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitweg_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGremien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontaktgruppe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWerbecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkills = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInteressen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeitrittsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKündigungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAustrittsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAustrittsgrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBegrüßimgsanschreiben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAustrittsanschreiben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGliederungsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachbearbeitungsvorgabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktDankestextNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDienstlesiter_Nummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKennnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomepage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZustimmung_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZustimmungPost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZustimmungAnruf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRe_Zertifizierung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRe_Zertifizierung_Zum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNachweisOnlineFortbildung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrivat_Mail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrivatFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlobZahlart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeminarmanagement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewsletter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualifikationenZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grunerExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1222, 477);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.grunerExportBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1198, 453);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // grunerExportBindingSource
            // 
            this.grunerExportBindingSource.DataSource = typeof(MITETOR.classes.GrunerExport);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colGeschlecht,
            this.colAnrede,
            this.colNamenstitel,
            this.colTitel,
            this.colVorname,
            this.colName,
            this.colFirma1,
            this.colFirma2,
            this.colZusatz,
            this.colStraße,
            this.colLandeskennzeichen,
            this.colPostleitzahl,
            this.colOrt,
            this.colA2Zusatz,
            this.colA2Straße,
            this.colA2LKZ,
            this.colA2PLZ,
            this.colA2Ort,
            this.colA3Zusatz,
            this.colA3Straße,
            this.colA3LKZ,
            this.colA3PLZ,
            this.colA3Ort,
            this.colBriefanrede_manuell,
            this.colBriefanrede,
            this.colTelefon,
            this.colTelefax,
            this.colMobiletelefon,
            this.coleMail,
            this.coleMail2,
            this.colInternet,
            this.colKommunikationskennzeichen,
            this.colMedium_Ausgangskommunikation,
            this.colArt_Datensatz,
            this.colGeburtsdatum_Gründung,
            this.colBemerkung,
            this.colHinweistext,
            this.colBild,
            this.colAdressnummer,
            this.colAdressTyp,
            this.colKorrespondenzadr,
            this.colRechnungsadr,
            this.colLieferadr,
            this.colZuwendungsbest_Adr,
            this.colTeilnahmemanagem,
            this.colAP_führend,
            this.colAdress_Sperre_Grund,
            this.colGratulationssperre,
            this.colFremd_debitor,
            this.colDebitorenNr,
            this.colKreditNr,
            this.colStornogrund,
            this.colRücklastschrift_NF,
            this.colUmsatzsteuerID,
            this.colLeitweg_ID,
            this.colFunktionen,
            this.colGremien,
            this.colKontaktgruppe,
            this.colWerbecode,
            this.colSkills,
            this.colInteressen,
            this.colBeitrittsdatum,
            this.colKündigungsdatum,
            this.colAustrittsdatum,
            this.colAustrittsgrund,
            this.colBegrüßimgsanschreiben,
            this.colAustrittsanschreiben,
            this.colGliederungsnummer,
            this.colNachbearbeitungsvorgabe,
            this.colAktDankestextNr,
            this.colDienstlesiter_Nummer,
            this.colKennnummer,
            this.colHomepage,
            this.colZustimmung_Email,
            this.colZustimmungPost,
            this.colZustimmungAnruf,
            this.colRe_Zertifizierung,
            this.colRe_Zertifizierung_Zum,
            this.colNachweisOnlineFortbildung,
            this.colPrivat_Mail,
            this.colPrivatFax,
            this.colGlobZahlart,
            this.colSeminarmanagement,
            this.colNewsletter,
            this.colQualifikationenZusatz,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1222, 477);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1202, 457);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colGeschlecht
            // 
            this.colGeschlecht.FieldName = "Geschlecht";
            this.colGeschlecht.Name = "colGeschlecht";
            this.colGeschlecht.Visible = true;
            this.colGeschlecht.VisibleIndex = 1;
            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 2;
            // 
            // colNamenstitel
            // 
            this.colNamenstitel.FieldName = "Namenstitel";
            this.colNamenstitel.Name = "colNamenstitel";
            this.colNamenstitel.Visible = true;
            this.colNamenstitel.VisibleIndex = 3;
            // 
            // colTitel
            // 
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.Visible = true;
            this.colTitel.VisibleIndex = 4;
            // 
            // colVorname
            // 
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 5;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 6;
            // 
            // colFirma1
            // 
            this.colFirma1.FieldName = "Firma1";
            this.colFirma1.Name = "colFirma1";
            this.colFirma1.Visible = true;
            this.colFirma1.VisibleIndex = 7;
            // 
            // colFirma2
            // 
            this.colFirma2.FieldName = "Firma2";
            this.colFirma2.Name = "colFirma2";
            this.colFirma2.Visible = true;
            this.colFirma2.VisibleIndex = 8;
            // 
            // colZusatz
            // 
            this.colZusatz.FieldName = "Zusatz";
            this.colZusatz.Name = "colZusatz";
            this.colZusatz.Visible = true;
            this.colZusatz.VisibleIndex = 9;
            // 
            // colStraße
            // 
            this.colStraße.FieldName = "Straße";
            this.colStraße.Name = "colStraße";
            this.colStraße.Visible = true;
            this.colStraße.VisibleIndex = 10;
            // 
            // colLandeskennzeichen
            // 
            this.colLandeskennzeichen.FieldName = "Landeskennzeichen";
            this.colLandeskennzeichen.Name = "colLandeskennzeichen";
            this.colLandeskennzeichen.Visible = true;
            this.colLandeskennzeichen.VisibleIndex = 11;
            // 
            // colPostleitzahl
            // 
            this.colPostleitzahl.FieldName = "Postleitzahl";
            this.colPostleitzahl.Name = "colPostleitzahl";
            this.colPostleitzahl.Visible = true;
            this.colPostleitzahl.VisibleIndex = 12;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 13;
            // 
            // colA2Zusatz
            // 
            this.colA2Zusatz.FieldName = "A2Zusatz";
            this.colA2Zusatz.Name = "colA2Zusatz";
            this.colA2Zusatz.Visible = true;
            this.colA2Zusatz.VisibleIndex = 14;
            // 
            // colA2Straße
            // 
            this.colA2Straße.FieldName = "A2Straße";
            this.colA2Straße.Name = "colA2Straße";
            this.colA2Straße.Visible = true;
            this.colA2Straße.VisibleIndex = 15;
            // 
            // colA2LKZ
            // 
            this.colA2LKZ.FieldName = "A2LKZ";
            this.colA2LKZ.Name = "colA2LKZ";
            this.colA2LKZ.Visible = true;
            this.colA2LKZ.VisibleIndex = 16;
            // 
            // colA2PLZ
            // 
            this.colA2PLZ.FieldName = "A2PLZ";
            this.colA2PLZ.Name = "colA2PLZ";
            this.colA2PLZ.Visible = true;
            this.colA2PLZ.VisibleIndex = 17;
            // 
            // colA2Ort
            // 
            this.colA2Ort.FieldName = "A2Ort";
            this.colA2Ort.Name = "colA2Ort";
            this.colA2Ort.Visible = true;
            this.colA2Ort.VisibleIndex = 18;
            // 
            // colA3Zusatz
            // 
            this.colA3Zusatz.FieldName = "A3Zusatz";
            this.colA3Zusatz.Name = "colA3Zusatz";
            this.colA3Zusatz.Visible = true;
            this.colA3Zusatz.VisibleIndex = 19;
            // 
            // colA3Straße
            // 
            this.colA3Straße.FieldName = "A3Straße";
            this.colA3Straße.Name = "colA3Straße";
            this.colA3Straße.Visible = true;
            this.colA3Straße.VisibleIndex = 20;
            // 
            // colA3LKZ
            // 
            this.colA3LKZ.FieldName = "A3LKZ";
            this.colA3LKZ.Name = "colA3LKZ";
            this.colA3LKZ.Visible = true;
            this.colA3LKZ.VisibleIndex = 21;
            // 
            // colA3PLZ
            // 
            this.colA3PLZ.FieldName = "A3PLZ";
            this.colA3PLZ.Name = "colA3PLZ";
            this.colA3PLZ.Visible = true;
            this.colA3PLZ.VisibleIndex = 22;
            // 
            // colA3Ort
            // 
            this.colA3Ort.FieldName = "A3Ort";
            this.colA3Ort.Name = "colA3Ort";
            this.colA3Ort.Visible = true;
            this.colA3Ort.VisibleIndex = 23;
            // 
            // colBriefanrede_manuell
            // 
            this.colBriefanrede_manuell.FieldName = "Briefanrede_manuell";
            this.colBriefanrede_manuell.Name = "colBriefanrede_manuell";
            this.colBriefanrede_manuell.Visible = true;
            this.colBriefanrede_manuell.VisibleIndex = 24;
            // 
            // colBriefanrede
            // 
            this.colBriefanrede.FieldName = "Briefanrede";
            this.colBriefanrede.Name = "colBriefanrede";
            this.colBriefanrede.Visible = true;
            this.colBriefanrede.VisibleIndex = 25;
            // 
            // colTelefon
            // 
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 26;
            // 
            // colTelefax
            // 
            this.colTelefax.FieldName = "Telefax";
            this.colTelefax.Name = "colTelefax";
            this.colTelefax.Visible = true;
            this.colTelefax.VisibleIndex = 27;
            // 
            // colMobiletelefon
            // 
            this.colMobiletelefon.FieldName = "Mobiletelefon";
            this.colMobiletelefon.Name = "colMobiletelefon";
            this.colMobiletelefon.Visible = true;
            this.colMobiletelefon.VisibleIndex = 28;
            // 
            // coleMail
            // 
            this.coleMail.FieldName = "eMail";
            this.coleMail.Name = "coleMail";
            this.coleMail.Visible = true;
            this.coleMail.VisibleIndex = 29;
            // 
            // coleMail2
            // 
            this.coleMail2.FieldName = "eMail2";
            this.coleMail2.Name = "coleMail2";
            this.coleMail2.Visible = true;
            this.coleMail2.VisibleIndex = 30;
            // 
            // colInternet
            // 
            this.colInternet.FieldName = "Internet";
            this.colInternet.Name = "colInternet";
            this.colInternet.Visible = true;
            this.colInternet.VisibleIndex = 31;
            // 
            // colKommunikationskennzeichen
            // 
            this.colKommunikationskennzeichen.FieldName = "Kommunikationskennzeichen";
            this.colKommunikationskennzeichen.Name = "colKommunikationskennzeichen";
            this.colKommunikationskennzeichen.Visible = true;
            this.colKommunikationskennzeichen.VisibleIndex = 32;
            // 
            // colMedium_Ausgangskommunikation
            // 
            this.colMedium_Ausgangskommunikation.FieldName = "Medium_Ausgangskommunikation";
            this.colMedium_Ausgangskommunikation.Name = "colMedium_Ausgangskommunikation";
            this.colMedium_Ausgangskommunikation.Visible = true;
            this.colMedium_Ausgangskommunikation.VisibleIndex = 33;
            // 
            // colArt_Datensatz
            // 
            this.colArt_Datensatz.FieldName = "Art_Datensatz";
            this.colArt_Datensatz.Name = "colArt_Datensatz";
            this.colArt_Datensatz.Visible = true;
            this.colArt_Datensatz.VisibleIndex = 34;
            // 
            // colGeburtsdatum_Gründung
            // 
            this.colGeburtsdatum_Gründung.FieldName = "Geburtsdatum_Gründung";
            this.colGeburtsdatum_Gründung.Name = "colGeburtsdatum_Gründung";
            this.colGeburtsdatum_Gründung.Visible = true;
            this.colGeburtsdatum_Gründung.VisibleIndex = 35;
            // 
            // colBemerkung
            // 
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 36;
            // 
            // colHinweistext
            // 
            this.colHinweistext.FieldName = "Hinweistext";
            this.colHinweistext.Name = "colHinweistext";
            this.colHinweistext.Visible = true;
            this.colHinweistext.VisibleIndex = 37;
            // 
            // colBild
            // 
            this.colBild.FieldName = "Bild";
            this.colBild.Name = "colBild";
            this.colBild.Visible = true;
            this.colBild.VisibleIndex = 38;
            // 
            // colAdressnummer
            // 
            this.colAdressnummer.FieldName = "Adressnummer";
            this.colAdressnummer.Name = "colAdressnummer";
            this.colAdressnummer.Visible = true;
            this.colAdressnummer.VisibleIndex = 39;
            // 
            // colAdressTyp
            // 
            this.colAdressTyp.FieldName = "AdressTyp";
            this.colAdressTyp.Name = "colAdressTyp";
            this.colAdressTyp.Visible = true;
            this.colAdressTyp.VisibleIndex = 40;
            // 
            // colKorrespondenzadr
            // 
            this.colKorrespondenzadr.FieldName = "Korrespondenzadr";
            this.colKorrespondenzadr.Name = "colKorrespondenzadr";
            this.colKorrespondenzadr.Visible = true;
            this.colKorrespondenzadr.VisibleIndex = 41;
            // 
            // colRechnungsadr
            // 
            this.colRechnungsadr.FieldName = "Rechnungsadr";
            this.colRechnungsadr.Name = "colRechnungsadr";
            this.colRechnungsadr.Visible = true;
            this.colRechnungsadr.VisibleIndex = 42;
            // 
            // colLieferadr
            // 
            this.colLieferadr.FieldName = "Lieferadr";
            this.colLieferadr.Name = "colLieferadr";
            this.colLieferadr.Visible = true;
            this.colLieferadr.VisibleIndex = 43;
            // 
            // colZuwendungsbest_Adr
            // 
            this.colZuwendungsbest_Adr.FieldName = "Zuwendungsbest_Adr";
            this.colZuwendungsbest_Adr.Name = "colZuwendungsbest_Adr";
            this.colZuwendungsbest_Adr.Visible = true;
            this.colZuwendungsbest_Adr.VisibleIndex = 44;
            // 
            // colTeilnahmemanagem
            // 
            this.colTeilnahmemanagem.FieldName = "Teilnahmemanagem";
            this.colTeilnahmemanagem.Name = "colTeilnahmemanagem";
            this.colTeilnahmemanagem.Visible = true;
            this.colTeilnahmemanagem.VisibleIndex = 45;
            // 
            // colAP_führend
            // 
            this.colAP_führend.FieldName = "AP_führend";
            this.colAP_führend.Name = "colAP_führend";
            this.colAP_führend.Visible = true;
            this.colAP_führend.VisibleIndex = 46;
            // 
            // colAdress_Sperre_Grund
            // 
            this.colAdress_Sperre_Grund.FieldName = "Adress_Sperre_Grund";
            this.colAdress_Sperre_Grund.Name = "colAdress_Sperre_Grund";
            this.colAdress_Sperre_Grund.Visible = true;
            this.colAdress_Sperre_Grund.VisibleIndex = 47;
            // 
            // colGratulationssperre
            // 
            this.colGratulationssperre.FieldName = "Gratulationssperre";
            this.colGratulationssperre.Name = "colGratulationssperre";
            this.colGratulationssperre.Visible = true;
            this.colGratulationssperre.VisibleIndex = 48;
            // 
            // colFremd_debitor
            // 
            this.colFremd_debitor.FieldName = "Fremd_debitor";
            this.colFremd_debitor.Name = "colFremd_debitor";
            this.colFremd_debitor.Visible = true;
            this.colFremd_debitor.VisibleIndex = 49;
            // 
            // colDebitorenNr
            // 
            this.colDebitorenNr.FieldName = "DebitorenNr";
            this.colDebitorenNr.Name = "colDebitorenNr";
            this.colDebitorenNr.Visible = true;
            this.colDebitorenNr.VisibleIndex = 50;
            // 
            // colKreditNr
            // 
            this.colKreditNr.FieldName = "KreditNr";
            this.colKreditNr.Name = "colKreditNr";
            this.colKreditNr.Visible = true;
            this.colKreditNr.VisibleIndex = 51;
            // 
            // colStornogrund
            // 
            this.colStornogrund.FieldName = "Stornogrund";
            this.colStornogrund.Name = "colStornogrund";
            this.colStornogrund.Visible = true;
            this.colStornogrund.VisibleIndex = 52;
            // 
            // colRücklastschrift_NF
            // 
            this.colRücklastschrift_NF.FieldName = "Rücklastschrift_NF";
            this.colRücklastschrift_NF.Name = "colRücklastschrift_NF";
            this.colRücklastschrift_NF.Visible = true;
            this.colRücklastschrift_NF.VisibleIndex = 53;
            // 
            // colUmsatzsteuerID
            // 
            this.colUmsatzsteuerID.FieldName = "UmsatzsteuerID";
            this.colUmsatzsteuerID.Name = "colUmsatzsteuerID";
            this.colUmsatzsteuerID.Visible = true;
            this.colUmsatzsteuerID.VisibleIndex = 54;
            // 
            // colLeitweg_ID
            // 
            this.colLeitweg_ID.FieldName = "Leitweg_ID";
            this.colLeitweg_ID.Name = "colLeitweg_ID";
            this.colLeitweg_ID.Visible = true;
            this.colLeitweg_ID.VisibleIndex = 55;
            // 
            // colFunktionen
            // 
            this.colFunktionen.FieldName = "Funktionen";
            this.colFunktionen.Name = "colFunktionen";
            this.colFunktionen.Visible = true;
            this.colFunktionen.VisibleIndex = 56;
            // 
            // colGremien
            // 
            this.colGremien.FieldName = "Gremien";
            this.colGremien.Name = "colGremien";
            this.colGremien.Visible = true;
            this.colGremien.VisibleIndex = 57;
            // 
            // colKontaktgruppe
            // 
            this.colKontaktgruppe.FieldName = "Kontaktgruppe";
            this.colKontaktgruppe.Name = "colKontaktgruppe";
            this.colKontaktgruppe.Visible = true;
            this.colKontaktgruppe.VisibleIndex = 58;
            // 
            // colWerbecode
            // 
            this.colWerbecode.FieldName = "Werbecode";
            this.colWerbecode.Name = "colWerbecode";
            this.colWerbecode.Visible = true;
            this.colWerbecode.VisibleIndex = 59;
            // 
            // colSkills
            // 
            this.colSkills.FieldName = "Skills";
            this.colSkills.Name = "colSkills";
            this.colSkills.Visible = true;
            this.colSkills.VisibleIndex = 60;
            // 
            // colInteressen
            // 
            this.colInteressen.FieldName = "Interessen";
            this.colInteressen.Name = "colInteressen";
            this.colInteressen.Visible = true;
            this.colInteressen.VisibleIndex = 61;
            // 
            // colBeitrittsdatum
            // 
            this.colBeitrittsdatum.FieldName = "Beitrittsdatum";
            this.colBeitrittsdatum.Name = "colBeitrittsdatum";
            this.colBeitrittsdatum.Visible = true;
            this.colBeitrittsdatum.VisibleIndex = 62;
            // 
            // colKündigungsdatum
            // 
            this.colKündigungsdatum.FieldName = "Kündigungsdatum";
            this.colKündigungsdatum.Name = "colKündigungsdatum";
            this.colKündigungsdatum.Visible = true;
            this.colKündigungsdatum.VisibleIndex = 63;
            // 
            // colAustrittsdatum
            // 
            this.colAustrittsdatum.FieldName = "Austrittsdatum";
            this.colAustrittsdatum.Name = "colAustrittsdatum";
            this.colAustrittsdatum.Visible = true;
            this.colAustrittsdatum.VisibleIndex = 64;
            // 
            // colAustrittsgrund
            // 
            this.colAustrittsgrund.FieldName = "Austrittsgrund";
            this.colAustrittsgrund.Name = "colAustrittsgrund";
            this.colAustrittsgrund.Visible = true;
            this.colAustrittsgrund.VisibleIndex = 65;
            // 
            // colBegrüßimgsanschreiben
            // 
            this.colBegrüßimgsanschreiben.FieldName = "Begrüßimgsanschreiben";
            this.colBegrüßimgsanschreiben.Name = "colBegrüßimgsanschreiben";
            this.colBegrüßimgsanschreiben.Visible = true;
            this.colBegrüßimgsanschreiben.VisibleIndex = 66;
            // 
            // colAustrittsanschreiben
            // 
            this.colAustrittsanschreiben.FieldName = "Austrittsanschreiben";
            this.colAustrittsanschreiben.Name = "colAustrittsanschreiben";
            this.colAustrittsanschreiben.Visible = true;
            this.colAustrittsanschreiben.VisibleIndex = 67;
            // 
            // colGliederungsnummer
            // 
            this.colGliederungsnummer.FieldName = "Gliederungsnummer";
            this.colGliederungsnummer.Name = "colGliederungsnummer";
            this.colGliederungsnummer.Visible = true;
            this.colGliederungsnummer.VisibleIndex = 68;
            // 
            // colNachbearbeitungsvorgabe
            // 
            this.colNachbearbeitungsvorgabe.FieldName = "Nachbearbeitungsvorgabe";
            this.colNachbearbeitungsvorgabe.Name = "colNachbearbeitungsvorgabe";
            this.colNachbearbeitungsvorgabe.Visible = true;
            this.colNachbearbeitungsvorgabe.VisibleIndex = 69;
            // 
            // colAktDankestextNr
            // 
            this.colAktDankestextNr.FieldName = "AktDankestextNr";
            this.colAktDankestextNr.Name = "colAktDankestextNr";
            this.colAktDankestextNr.Visible = true;
            this.colAktDankestextNr.VisibleIndex = 70;
            // 
            // colDienstlesiter_Nummer
            // 
            this.colDienstlesiter_Nummer.FieldName = "Dienstlesiter_Nummer";
            this.colDienstlesiter_Nummer.Name = "colDienstlesiter_Nummer";
            this.colDienstlesiter_Nummer.Visible = true;
            this.colDienstlesiter_Nummer.VisibleIndex = 71;
            // 
            // colKennnummer
            // 
            this.colKennnummer.FieldName = "Kennnummer";
            this.colKennnummer.Name = "colKennnummer";
            this.colKennnummer.Visible = true;
            this.colKennnummer.VisibleIndex = 72;
            // 
            // colHomepage
            // 
            this.colHomepage.FieldName = "Homepage";
            this.colHomepage.Name = "colHomepage";
            this.colHomepage.Visible = true;
            this.colHomepage.VisibleIndex = 73;
            // 
            // colZustimmung_Email
            // 
            this.colZustimmung_Email.FieldName = "Zustimmung_Email";
            this.colZustimmung_Email.Name = "colZustimmung_Email";
            this.colZustimmung_Email.Visible = true;
            this.colZustimmung_Email.VisibleIndex = 74;
            // 
            // colZustimmungPost
            // 
            this.colZustimmungPost.FieldName = "ZustimmungPost";
            this.colZustimmungPost.Name = "colZustimmungPost";
            this.colZustimmungPost.Visible = true;
            this.colZustimmungPost.VisibleIndex = 75;
            // 
            // colZustimmungAnruf
            // 
            this.colZustimmungAnruf.FieldName = "ZustimmungAnruf";
            this.colZustimmungAnruf.Name = "colZustimmungAnruf";
            this.colZustimmungAnruf.Visible = true;
            this.colZustimmungAnruf.VisibleIndex = 76;
            // 
            // colRe_Zertifizierung
            // 
            this.colRe_Zertifizierung.FieldName = "Re_Zertifizierung";
            this.colRe_Zertifizierung.Name = "colRe_Zertifizierung";
            this.colRe_Zertifizierung.Visible = true;
            this.colRe_Zertifizierung.VisibleIndex = 77;
            // 
            // colRe_Zertifizierung_Zum
            // 
            this.colRe_Zertifizierung_Zum.FieldName = "Re_Zertifizierung_Zum";
            this.colRe_Zertifizierung_Zum.Name = "colRe_Zertifizierung_Zum";
            this.colRe_Zertifizierung_Zum.Visible = true;
            this.colRe_Zertifizierung_Zum.VisibleIndex = 78;
            // 
            // colNachweisOnlineFortbildung
            // 
            this.colNachweisOnlineFortbildung.FieldName = "NachweisOnlineFortbildung";
            this.colNachweisOnlineFortbildung.Name = "colNachweisOnlineFortbildung";
            this.colNachweisOnlineFortbildung.Visible = true;
            this.colNachweisOnlineFortbildung.VisibleIndex = 79;
            // 
            // colPrivat_Mail
            // 
            this.colPrivat_Mail.FieldName = "Privat_Mail";
            this.colPrivat_Mail.Name = "colPrivat_Mail";
            this.colPrivat_Mail.Visible = true;
            this.colPrivat_Mail.VisibleIndex = 80;
            // 
            // colPrivatFax
            // 
            this.colPrivatFax.FieldName = "PrivatFax";
            this.colPrivatFax.Name = "colPrivatFax";
            this.colPrivatFax.Visible = true;
            this.colPrivatFax.VisibleIndex = 81;
            // 
            // colGlobZahlart
            // 
            this.colGlobZahlart.FieldName = "GlobZahlart";
            this.colGlobZahlart.Name = "colGlobZahlart";
            this.colGlobZahlart.Visible = true;
            this.colGlobZahlart.VisibleIndex = 82;
            // 
            // colSeminarmanagement
            // 
            this.colSeminarmanagement.FieldName = "Seminarmanagement";
            this.colSeminarmanagement.Name = "colSeminarmanagement";
            this.colSeminarmanagement.Visible = true;
            this.colSeminarmanagement.VisibleIndex = 83;
            // 
            // colNewsletter
            // 
            this.colNewsletter.FieldName = "Newsletter";
            this.colNewsletter.Name = "colNewsletter";
            this.colNewsletter.Visible = true;
            this.colNewsletter.VisibleIndex = 84;
            // 
            // colQualifikationenZusatz
            // 
            this.colQualifikationenZusatz.FieldName = "QualifikationenZusatz";
            this.colQualifikationenZusatz.Name = "colQualifikationenZusatz";
            this.colQualifikationenZusatz.Visible = true;
            this.colQualifikationenZusatz.VisibleIndex = 85;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "K3Kundennummer";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 86;
            // 
            // grunerexportmaske
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1222, 477);
            this.Controls.Add(this.layoutControl1);
            this.Name = "grunerexportmaske";
            this.Text = "grunerexportmaske";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grunerExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Only supplies the GrunerExport type for the column setup at design time; at runtime the
        /// constructor sets the grid's data source to exportList instead.
        /// </summary>
        private System.Windows.Forms.BindingSource grunerExportBindingSource;
        /// <summary>
        /// The column fields below are referenced only in InitializeComponent, and each one's
        /// VisibleIndex there sets its position in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colAnrede;
        private DevExpress.XtraGrid.Columns.GridColumn colNamenstitel;
        private DevExpress.XtraGrid.Columns.GridColumn colTitel;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma1;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma2;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colStraße;
        private DevExpress.XtraGrid.Columns.GridColumn colLandeskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colPostleitzahl;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colA2Zusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colA2Straße;
        private DevExpress.XtraGrid.Columns.GridColumn colA2LKZ;
        private DevExpress.XtraGrid.Columns.GridColumn colA2PLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colA2Ort;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Zusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Straße;
        private DevExpress.XtraGrid.Columns.GridColumn colA3LKZ;
        private DevExpress.XtraGrid.Columns.GridColumn colA3PLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Ort;
        private DevExpress.XtraGrid.Columns.GridColumn colBriefanrede_manuell;
        private DevExpress.XtraGrid.Columns.GridColumn colBriefanrede;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefax;
        private DevExpress.XtraGrid.Columns.GridColumn colMobiletelefon;
        private DevExpress.XtraGrid.Columns.GridColumn coleMail;
        private DevExpress.XtraGrid.Columns.GridColumn coleMail2;
        private DevExpress.XtraGrid.Columns.GridColumn colInternet;
        private DevExpress.XtraGrid.Columns.GridColumn colKommunikationskennzeichen;
        private DevExpress.XtraGrid.Columns.GridColumn colMedium_Ausgangskommunikation;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Datensatz;
        private DevExpress.XtraGrid.Columns.GridColumn colGeburtsdatum_Gründung;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colHinweistext;
        private DevExpress.XtraGrid.Columns.GridColumn colBild;
        private DevExpress.XtraGrid.Columns.GridColumn colAdressnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colAdressTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colKorrespondenzadr;
        private DevExpress.XtraGrid.Columns.GridColumn colRechnungsadr;
        private DevExpress.XtraGrid.Columns.GridColumn colLieferadr;
        private DevExpress.XtraGrid.Columns.GridColumn colZuwendungsbest_Adr;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnahmemanagem;
        private DevExpress.XtraGrid.Columns.GridColumn colAP_führend;
        private DevExpress.XtraGrid.Columns.GridColumn colAdress_Sperre_Grund;
        private DevExpress.XtraGrid.Columns.GridColumn colGratulationssperre;
        private DevExpress.XtraGrid.Columns.GridColumn colFremd_debitor;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitorenNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKreditNr;
        private DevExpress.XtraGrid.Columns.GridColumn colStornogrund;
        private DevExpress.XtraGrid.Columns.GridColumn colRücklastschrift_NF;
        private DevExpress.XtraGrid.Columns.GridColumn colUmsatzsteuerID;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitweg_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionen;
        private DevExpress.XtraGrid.Columns.GridColumn colGremien;
        private DevExpress.XtraGrid.Columns.GridColumn colKontaktgruppe;
        private DevExpress.XtraGrid.Columns.GridColumn colWerbecode;
        private DevExpress.XtraGrid.Columns.GridColumn colSkills;
        private DevExpress.XtraGrid.Columns.GridColumn colInteressen;
        private DevExpress.XtraGrid.Columns.GridColumn colBeitrittsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colKündigungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colAustrittsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colAustrittsgrund;
        private DevExpress.XtraGrid.Columns.GridColumn colBegrüßimgsanschreiben;
        private DevExpress.XtraGrid.Columns.GridColumn colAustrittsanschreiben;
        private DevExpress.XtraGrid.Columns.GridColumn colGliederungsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colNachbearbeitungsvorgabe;
        private DevExpress.XtraGrid.Columns.GridColumn colAktDankestextNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDienstlesiter_Nummer;
        private DevExpress.XtraGrid.Columns.GridColumn colKennnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colHomepage;
        private DevExpress.XtraGrid.Columns.GridColumn colZustimmung_Email;
        private DevExpress.XtraGrid.Columns.GridColumn colZustimmungPost;
        private DevExpress.XtraGrid.Columns.GridColumn colZustimmungAnruf;
        private DevExpress.XtraGrid.Columns.GridColumn colRe_Zertifizierung;
        private DevExpress.XtraGrid.Columns.GridColumn colRe_Zertifizierung_Zum;
        private DevExpress.XtraGrid.Columns.GridColumn colNachweisOnlineFortbildung;
        private DevExpress.XtraGrid.Columns.GridColumn colPrivat_Mail;
        private DevExpress.XtraGrid.Columns.GridColumn colPrivatFax;
        private DevExpress.XtraGrid.Columns.GridColumn colGlobZahlart;
        private DevExpress.XtraGrid.Columns.GridColumn colSeminarmanagement;
        private DevExpress.XtraGrid.Columns.GridColumn colNewsletter;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifikationenZusatz;
        /// <summary>
        /// Displays K3Kundennummer and is the last visible column, at index 86.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
