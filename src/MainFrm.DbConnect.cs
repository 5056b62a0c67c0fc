/*
 * Connects the main form to the database through XPO and runs one-time data imports. setdbConnect
 * discards the current default session, builds a connector for the database type in the active
 * profile (WCF, MSSQL, MSSQLI, MySQL or Access), then sets XpoDefault.DataLayer and
 * XpoDefault.Session with settings that differ for MySQL and the other back ends, and publishes
 * the connector through globaleWerte. loadReferences depends on that session: it registers the
 * persistent classes and starts audit tracking on it. The static import methods also write through
 * XpoDefault.Session. Each import guards itself with a marker row in centralStorageEngine, found
 * by DocName, so it runs once per database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using MITETOR.classes;
using Microsoft.SqlServer.Server;
using XmlFiles;
using K3Daten;
using Datenbank.DBAL;
using Datenbank.MSSQL;
using Datenbank.MySQL;
using Datenbank.Access;
using DevExpress.Spreadsheet;
using System.Net;
using System.Diagnostics.Eventing.Reader;
using System.Reflection;
using System.Windows.Forms.VisualStyles;
using Datenbank.WCFServices;
using DevExpress.Persistent.BaseImpl.AuditTrail.Services;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo;
using DevExpress.Persistent.AuditTrail;
using DevExpress.Xpo.DB;
using DevExpress.XtraSplashScreen;

namespace MITETOR
{
    public partial class MainFrm : FluentDesignForm
    {
        /// <summary>
        /// Replaces the global XPO connection. Every later database access through XpoDefault
        /// depends on this running first, and loadReferences must run after it on the new session.
        /// </summary>
        private void setdbConnect()
        {
            // The old session is disconnected and its identity map emptied before it is discarded,
            // so cached objects from the previous connection are not carried into the new one.
            DevExpress.Xpo.XpoDefault.Session.Disconnect();
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            DevExpress.Xpo.XpoDefault.Session = null;

            // The case is chosen by the profile's database type as text. For a type outside these
            // five cases, dbconnect keeps whatever value it held before, and the TypeOf check
            // after the switch dereferences it.
            switch (PersistentClassStorage.Datenbankprofil1.DatenbankTyp.ToString())
            {
                case "WCF":
                    DevExpress.Xpo.Metadata.XPDictionary flDeclared = new ReflectionDictionary();
                    flDeclared.GetDataStoreSchema(System.Reflection.Assembly.GetExecutingAssembly());
                    // The WCF connector receives only the alternative server name; database, user
                    // and password are passed as empty strings.
                    dbconnect = new WCFService(settings.GetServerNameAlternative, "", "", "");
                    break;
                case "MSSQL":
                    // The port from settings is passed to CMSSQL as read on either path of the
                    // check below.
                    string sPort = settings.GetDbPort();
                    if (sPort == "1443")
                        dbconnect = new CMSSQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                    else
                        dbconnect = new CMSSQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());

                    break;
                case "MSSQLI":
                    // A configured port of "1443" reaches the connector as "1433"; any other port
                    // text is passed through unchanged.
                    if (settings.GetDbPort() == "1443")
                        dbconnect = new Datenbank.MSSQLI.CMSSQLI(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), "1433");
                    else
                        dbconnect = new Datenbank.MSSQLI.CMSSQLI(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());

                    break;
                case "MySQL":
                    try
                    {
                        // When an alternative address is set, it must parse as an absolute URI;
                        // its host is resolved by DNS and the first returned address overwrites
                        // ServerAdresse in the profile, so this and later connects use that IP. A
                        // parse failure, a DNS failure or an empty address list throws into the
                        // catch below.
                        if (!string.IsNullOrEmpty(PersistentClassStorage.Datenbankprofil1.AlternativeServerAdresse))
                        {
                            Uri AdressURI = new Uri(PersistentClassStorage.Datenbankprofil1.AlternativeServerAdresse);
                            IPHostEntry host = Dns.GetHostEntry(AdressURI.Host);
                            PersistentClassStorage.Datenbankprofil1.ServerAdresse = host.AddressList[0].ToString();
                        }

                        // Both paths build CMySQL from the profile values, with the port as
                        // stored. A null abweichenderPort throws here and lands in the catch.
                        if (PersistentClassStorage.Datenbankprofil1.abweichenderPort.StartsWith("33"))

                            dbconnect = new Datenbank.MySQL.CMySQL(
                                                PersistentClassStorage.Datenbankprofil1.ServerAdresse,
                                                PersistentClassStorage.Datenbankprofil1.Datenbankname,
                                                PersistentClassStorage.Datenbankprofil1.Benutzername,
                                                PersistentClassStorage.Datenbankprofil1.Passwort,
                                                PersistentClassStorage.Datenbankprofil1.MediaDataBase,
                                                PersistentClassStorage.Datenbankprofil1.abweichenderPort);
                        else
                            dbconnect = new Datenbank.MySQL.CMySQL(
                                                PersistentClassStorage.Datenbankprofil1.ServerAdresse,
                                                PersistentClassStorage.Datenbankprofil1.Datenbankname,
                                                PersistentClassStorage.Datenbankprofil1.Benutzername,
                                                PersistentClassStorage.Datenbankprofil1.Passwort,
                                                PersistentClassStorage.Datenbankprofil1.MediaDataBase,
                                                PersistentClassStorage.Datenbankprofil1.abweichenderPort);


                    }
                    catch (Exception ex)
                    {
                        // The failure is shown with the exception text appended to the localized
                        // prefix. Execution then continues with whatever dbconnect held before.
                        XtraMessageBox.Show(TLS_InstanzierungFehler + ex.Message);
                    }
                    break;
                case "Access":
                    try
                    {
                        // With a database path in settings, the connector gets the database name
                        // plus ".mdb", a second name that is only ".mdb", and the profile's
                        // folder. Without a path, it gets the two names only.
                        if (settings.GetDBPath() != "")
                        {
                            dbconnect = new Datenbank.Access.CAccess(
                                                    PersistentClassStorage.Datenbankprofil1.Datenbankname + ".mdb",
                                                    string.Empty + ".mdb",
                                                    PersistentClassStorage.Datenbankprofil1.PfadZurDatenbank);
                        }
                        else
                        {
                            string strPathAndFileName = Path.Combine(streamHelper.AssemblyDirectory, settings.GetDatabase() + ".mdb");
                            dbconnect = new Datenbank.Access.CAccess(
                                                    PersistentClassStorage.Datenbankprofil1.Datenbankname + ".mdb",
                                                    string.Empty + ".mdb");
                        }
                    }
                    catch
                    {

                    }
                    break;
            }

            // MySQL connectors get their own setup path; all other types go to the else branch.
            if (dbconnect.TypeOf().Contains("MySQL"))
            {
                // The loop retries assigning the data layer immediately, with no delay or limit,
                // as long as the error text contains TLS_ErstellenFehler. Any other error shows a
                // message with the product name and ends the process with exit code 0. The first
                // successful assignment leaves the loop through the break.
                while (true)
                {
                    try
                    {
                        FileInfo fiDBCreation = new FileInfo(Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "xml"), "noUpdateSchema"));
                        if (fiDBCreation.Exists)
                            XpoDefault.DataLayer = dbconnect.DataLayer;
                        else
                            XpoDefault.DataLayer = dbconnect.DataLayer;
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains(TLS_ErstellenFehler))
                            continue;
                        XtraMessageBox.Show(string.Format(TLS_InstanzierungFehlerwirdgeschlossen, ex.Message, globaleWerte.Instance().Produktname));
                        Environment.Exit(0);
                    }
                    break;
                }
                // MySQL sessions run without locking, ignore optimistic-lock conflicts on read,
                // keep a strong identity map and do not track property modifications. The
                // DevExpress threading checks are switched off globally, so the session can be
                // used from more than one thread without those checks raising errors.
                XpoDefault.UseFastAccessors = true;
                XpoDefault.Session = dbconnect.GetNewSession();

                XpoDefault.Session.LockingOption = DevExpress.Xpo.LockingOption.None;
                XpoDefault.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.Ignore;
                XpoDefault.Session.IdentityMapBehavior = DevExpress.Xpo.IdentityMapBehavior.Strong;
                DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                var oldVal = SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck;
                SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
                XpoDefault.Session.TrackPropertiesModifications = false;

                // If the first session reports that it is not connected, a second session is taken
                // from the connector and a notice is shown. The notice appears even if the second
                // session also fails to connect.
                if (!XpoDefault.Session.IsConnected)
                {
                    XpoDefault.Session = dbconnect.GetNewSession();
                    XtraMessageBox.Show("Not connected - init");
                    XpoDefault.UseFastAccessors = true;
                }

                var x = XpoDefault.Session.DataLayer.GetType();

            }
            else
            {
                // For WCF, the data layer is a ThreadSafeDataLayer over the data store that
                // EndPointHelper returns for the server name; the connector's own data layer is
                // not used. The session is then built on that layer.
                if (dbconnect.TypeOf().Contains("WCF"))
                {
                    DevExpress.Xpo.XpoDefault.DataLayer =
                        new ThreadSafeDataLayer(
                            EndPointHelper.GetDataStore(settings.GetServerNameAlternative));
                    DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
                }
                else
                {
                    // MSSQL, MSSQLI and Access take the data layer straight from the connector.
                    DevExpress.Xpo.XpoDefault.DataLayer = dbconnect.GetDataLayer();
                    DevExpress.Xpo.XpoDefault.UseFastAccessors = true;
                    DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
                }
                // Unlike MySQL, these back ends reload objects on optimistic-lock conflicts during
                // reads and track property modifications.
                XpoDefault.Session.LockingOption = DevExpress.Xpo.LockingOption.None;
                XpoDefault.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
                XpoDefault.Session.TrackPropertiesModifications = true;

                if (!XpoDefault.Session.IsConnected)

                {
                    DevExpress.Xpo.XpoDefault.Session = new DevExpress.Xpo.Session(DevExpress.Xpo.XpoDefault.DataLayer);
                    XpoDefault.UseFastAccessors = true;
                }
            }
            // Publishes the connector so other code reaches the same database through
            // globaleWerte.
            globaleWerte.Instance().dbConnect = dbconnect;

        }

        /// <summary>
        /// Must run after setdbConnect, since it works on XpoDefault.Session. The user-name handler
        /// is attached first, so that audit entries written after BeginSessionAudit can ask for the
        /// current user. Each call attaches the handler once more.
        /// </summary>
        private void loadReferences()
        {
            AuditTrailService.Instance.QueryCurrentUserName += Instance_QueryCurrentUserName;
            XPDictionary loGenDict = new ReflectionDictionary();
            // GetDataStoreSchema takes an assembly, so every persistent class in each listed
            // type's assembly is registered. Types that share an assembly register the same
            // classes again.
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblTeilnehmer).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblDebitorenKreditorenManagement).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblKonto).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblAdresse).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblKursGruppen).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblContactDetails).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblTarifeTeilnehmer).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblNMKurseTeilnehmer).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblMitgliedschaft).Assembly);

            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblKursTimelineMainEntry).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblKursTimeline).Assembly);
            XpoDefault.Session.Dictionary.GetDataStoreSchema(typeof(tblCashTermine).Assembly);

            // A separate ReflectionDictionary is filled from the same assemblies plus the one
            // holding tblKursPool. This dictionary goes to the audit service rather than to the
            // session.
            loGenDict.GetDataStoreSchema(typeof(tblTeilnehmer).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblDebitorenKreditorenManagement).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblKonto).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblAdresse).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblKursGruppen).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblContactDetails).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblTarifeTeilnehmer).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblNMKurseTeilnehmer).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblMitgliedschaft).Assembly);

            loGenDict.GetDataStoreSchema(typeof(tblKursTimelineMainEntry).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblKursTimeline).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblKursPool).Assembly);
            loGenDict.GetDataStoreSchema(typeof(tblCashTermine).Assembly);
            AuditTrailService.Instance.SetXPDictionary(loGenDict);

            // The audit store must be set before BeginSessionAudit. The ChangesOnly strategy with
            // Full auditing then records changes made through the default session.
            AuditTrailService.Instance.AuditDataStore =
            new AuditDataStore<DevExpress.Persistent.BaseImpl.AuditDataItemPersistent, DevExpress.Persistent.BaseImpl.AuditedObjectWeakReference>();
            AuditTrailService.Instance.BeginSessionAudit(DevExpress.Xpo.XpoDefault.Session, AuditTrailStrategy.ChangesOnlyStrategy, ObjectAuditingMode.Full);

            // Change tracking starts last, once auditing is attached to the session.
            XpoDefault.Session.BeginTrackingChanges();
        }

        private void Instance_QueryCurrentUserName(object sender, QueryCurrentUserNameEventArgs e)
        {
            // The audit user is the Windows account of the running process, not an application
            // login.
            e.CurrentUserName = WindowsIdentity.GetCurrent().Name;
        }

        /// <summary>
        /// Fills tblPostalCodes in two stages, each skipped once its marker document exists. The
        /// splash manager may be null; it is only used by the second stage.
        /// </summary>
        static public void setInitPostalCodesToDB(DevExpress.XtraSplashScreen.SplashScreenManager spla)
        {
            #region Postleitzahlen Liechtenstein
            //Liechtenstein usw wird immer hinzugefügt falls veraltet
            if (System.Linq.Queryable.FirstOrDefault(new DevExpress.Xpo.XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session),
                                                                                  c => c.DocName == "postalCodesSwissRedone"
               ) == null)
            {
                // First stage: all postal codes with country "CH" are deleted, then rows are
                // reloaded from the "LI_NPA6_Communes" sheet, with column 0 as the code and column
                // 1 as the city.
                DevExpress.Spreadsheet.Workbook spxlsPostals = new DevExpress.Spreadsheet.Workbook();
                spxlsPostals.LoadDocument(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, @"externalResources\offiziellePLZOrteSwiss.xlsx"), DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                K3Daten.tblPostalCodes temp;
                DevExpress.Spreadsheet.Worksheet sheetPostals = spxlsPostals.Worksheets["LI_NPA6_Communes"];

                //Alle schweizer Postleitzahlen löschen
                var allSwissPostals = new DevExpress.Xpo.XPQuery<K3Daten.tblPostalCodes>
                                           (DevExpress.Xpo.XpoDefault.Session).Where(x => x.countryCode == "CH");
                // The delete is done before any new row is saved, so the reloaded rows are not
                // removed with the old ones.
                DevExpress.Xpo.XpoDefault.Session.Delete(allSwissPostals.ToList());


                // Row 0 is skipped; rows 1 to 4091 are read, which is 4091 records, whatever the
                // sheet actually contains.
                for (int i = 1; i < 4092; i++)
                {
                    temp = new K3Daten.tblPostalCodes();
                    temp.city = ((DevExpress.Spreadsheet.CellRange)sheetPostals.Cells[i, 1]).Value.ToString();
                    temp.countryCode = "CH";
                    temp.postalCode = ((DevExpress.Spreadsheet.CellRange)sheetPostals.Cells[i, 0]).Value.ToString();
                    temp.Save();
                }

                // The marker is saved only after all rows, so a failure partway leaves no marker
                // and the stage runs again on the next start.
                K3Daten.centralStorageEngine message2 = new K3Daten.centralStorageEngine();
                message2.DocName = "postalCodesSwissRedone";
                message2.Save();
            }
            #endregion

            #region Internationale Postleitzahlenliste
            // The second stage ends the method at once when its marker exists.
            if (System.Linq.Queryable.FirstOrDefault(new DevExpress.Xpo.XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session),
                                                                                  c => c.DocName == "postalCodesRedone"
                       ) != null)
                return;

            // The wait form is shown only when a splash manager is given and it is not already
            // visible.
            if (spla != null && !spla.IsSplashFormVisible)
                spla.ShowWaitForm();

            if (spla != null)
                spla.SetWaitFormDescription(TLS_EinmaligeBereinigungPostleitzahlen);
            DevExpress.Spreadsheet.Workbook xlsx = new DevExpress.Spreadsheet.Workbook();
            xlsx.LoadDocument(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, @"externalResources\swisspostals.xlsx"), DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            K3Daten.tblPostalCodes temp2;

            // From the "postals" sheet: column 6 is the city, column 1 the postal code and column
            // 0 the old postal codes, again for rows 1 to 4091.
            DevExpress.Spreadsheet.Worksheet sheet = xlsx.Worksheets["postals"];
            for (int i = 1; i < 4092; i++)
            {
                temp2 = new K3Daten.tblPostalCodes();
                temp2.city = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 6]).Value.ToString();
                temp2.countryCode = "CH";
                temp2.postalCode = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 1]).Value.ToString();
                temp2.oldPostalCodes = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 0]).Value.ToString();
                temp2.Save();
            }

            // Twelve fixed Liechtenstein entries follow, each saved with country "LI".
            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Balzers";
            temp2.countryCode = "LI";
            temp2.postalCode = "9496";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Eschen";
            temp2.countryCode = "LI";
            temp2.postalCode = "9492";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Gamprin-Bendern";
            temp2.countryCode = "LI";
            temp2.postalCode = "9487";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Mauren";
            temp2.countryCode = "LI";
            temp2.postalCode = "9493";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Nendeln";
            temp2.countryCode = "LI";
            temp2.postalCode = "9485";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Planken";
            temp2.countryCode = "LI";
            temp2.postalCode = "9498";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Schaan";
            temp2.countryCode = "LI";
            temp2.postalCode = "9494";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Schaanwald";
            temp2.countryCode = "LI";
            temp2.postalCode = "9486";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Schellenberg";
            temp2.countryCode = "LI";
            temp2.postalCode = "9488";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Triesen";
            temp2.countryCode = "LI";
            temp2.postalCode = "9495";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Triesenberg";
            temp2.countryCode = "LI";
            temp2.postalCode = "9497";
            temp2.Save();

            temp2 = new K3Daten.tblPostalCodes();
            temp2.city = "Vaduz";
            temp2.countryCode = "LI";
            temp2.postalCode = "9490";
            temp2.Save();


            // German codes come from the legacy dataset's "PLZ" table with country "D", and
            // Austrian codes from "PLZAustria" with country "A". Both tables must exist in
            // dsLegacy.
            foreach (System.Data.DataRow dr in K3Daten.globaleWerte.Instance().dsLegacy.Tables["PLZ"].Rows)
            {
                temp2 = new K3Daten.tblPostalCodes();
                temp2.city = dr["Ort"].ToString();
                temp2.countryCode = "D";
                temp2.postalCode = dr["Plz"].ToString();
                temp2.Save();
            }
            foreach (System.Data.DataRow dr in K3Daten.globaleWerte.Instance().dsLegacy.Tables["PLZAustria"].Rows)
            {
                temp2 = new K3Daten.tblPostalCodes();
                temp2.city = dr["Ort"].ToString();
                temp2.countryCode = "A";
                temp2.postalCode = dr["PLZ"].ToString();
                temp2.Save();
            }



            // Saved last, so an interrupted run repeats the whole second stage.
            K3Daten.centralStorageEngine message = new K3Daten.centralStorageEngine();
            message.DocName = "postalCodesRedone";
            message.Save();
            #endregion

        }

        /// <summary>
        /// Payments coded before they were saved carry the number 0 in their ESR reference, so
        /// several share one reference and an incoming payment cannot be told apart. Each such
        /// payment gets the reference built from its own number; payments of one collective
        /// invoice (GroupForSummaryInt) share their reference on purpose and stay as they are.
        /// </summary>
        private static void checkDoubleESRCodes()
        {
            // Empty references and payments with a GroupForSummaryInt are filtered out in the
            // query. Grouping happens in memory after ToList, and only references used by more
            // than one payment are kept; for example, three payments sharing one reference form
            // one group, and all three are visited.
            var doppelte = new XPQuery<tblCashTermine>(XpoDefault.Session)
                .Where(c => c.ESRCodierZeileKurz != null && c.ESRCodierZeileKurz != "" && c.GroupForSummaryInt == 0)
                .ToList()
                .GroupBy(c => c.ESRCodierZeileKurz)
                .Where(g => g.Count() > 1);

            foreach (tblCashTermine cashT in doppelte.SelectMany(g => g))
            {
                string alt = cashT.ESRCodierZeileKurz;
                // Only references of the form date, customer number, payment number are rebuilt.
                if (alt.Length != 27 || !alt.StartsWith(cashT.Ausfuehrungstermin.ToString("yyMMdd", System.Globalization.CultureInfo.InvariantCulture)))
                    continue;
                // The eight characters after the six-digit date are taken as the customer number.
                // The new reference is built from the execution date, that customer number and the
                // payment's own AutoIDCashTermin.
                string neu = streamHelperESR.ESRKurz(cashT.Ausfuehrungstermin, alt.Substring(6, 8), cashT.AutoIDCashTermin.ToString(), "");
                // When the rebuilt reference equals the old one, the payment is left unchanged and
                // not saved.
                if (neu == alt)
                    continue;
                cashT.ESRCodierZeileKurz = neu;
                // The long coding line holds the short reference between '>' and '+'. Only that
                // delimited text is swapped; a long line without it stays as it was.
                if (!string.IsNullOrEmpty(cashT.ESRCodierZeileLang))
                    cashT.ESRCodierZeileLang = cashT.ESRCodierZeileLang.Replace(">" + alt + "+", ">" + neu + "+");
                cashT.Save();
            }
        }

        /// <summary>
        /// Loads the NACE list from the given Excel file once per database. The marker row named
        /// "NaceList" both blocks reruns and stores the serialized list.
        /// </summary>
        static public void setInitNaceValues(string fileAndPath)
        {

            if (System.Linq.Queryable.FirstOrDefault(new DevExpress.Xpo.XPQuery<K3Daten.centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session),
                                                                                  c => c.DocName == "NaceList"
               ) != null)
                return;

            DevExpress.Spreadsheet.Workbook xlsx = new DevExpress.Spreadsheet.Workbook();
            // The file is opened in the legacy Xls format, not Xlsx.
            xlsx.LoadDocument(fileAndPath, DevExpress.Spreadsheet.DocumentFormat.Xls);
            MITETOR.classes.naceList nl = new MITETOR.classes.naceList();
            DevExpress.Spreadsheet.Worksheet sheet = xlsx.Worksheets["WZ2008"];
            // Rows 1 to 1835 of the "WZ2008" sheet are read; row 0 is skipped.
            for (int i = 1; i < 1836; i++)
            {
                MITETOR.classes.naceClass nc = new MITETOR.classes.naceClass();
                nc.baseCode = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 1]).Value.ToString();

                // The code in column 1 is split into up to three numbers by getNAceCodeList. Only
                // as many as the list returns are set, so a one-part code leaves categoryInt and
                // detailInt at their defaults.
                var listNCode = CHelperClasses.getNAceCodeList(nc.baseCode);
                if (listNCode.Count > 0)
                    nc.baseInt = listNCode[0];
                if (listNCode.Count > 1)
                    nc.categoryInt = listNCode[1];
                if (listNCode.Count > 2)
                    nc.detailInt = listNCode[2];

                // Column 5 is the category name, column 2 the name and column 4 the category. The
                // category is read through TextValue, while the other fields use ToString.
                nc.CategoryName = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 5]).Value.ToString();
                nc.Name = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 2]).Value.ToString();
                nc.Category = ((DevExpress.Spreadsheet.CellRange)sheet.Cells[i, 4]).Value.TextValue;
                nl.data.Add(nc);
            }

            // The marker is looked up again before saving. A new row is created when none exists;
            // otherwise the existing row's doc is replaced.
            K3Daten.centralStorageEngine result = new DevExpress.Xpo.XPQuery<K3Daten.centralStorageEngine>
            (
                DevExpress.Xpo.XpoDefault.Session).Where
                (
                    c => c.DocName == "NaceList"
                ).FirstOrDefault();
            if (result == null)
            {
                K3Daten.centralStorageEngine message2 = new K3Daten.centralStorageEngine();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The whole naceList is stored as a BinaryFormatter byte array in doc. Reading it
                // back needs the same naceList and naceClass types.
                bf.Serialize(ms, nl);
                byte[] tmpBuf = ms.GetBuffer();
                message2.doc = tmpBuf;
                ms.Close();
                message2.DocName = "NaceList";
                message2.Save();
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bf.Serialize(ms, nl);
                byte[] tmpBuf = ms.GetBuffer();
                result.doc = tmpBuf;
                ms.Close();
                result.Save();
            }


        }


        //Contact überarbeiten
        private static void processContactRewriting(Session ses)
        {
            var sgd = new XPQuery<tblTeilnehmer>(ses);
            foreach (tblTeilnehmer location in sgd)
            {

                // The checks run one after another. An item whose method name matches several
                // lists is overwritten and saved once per match, and the last match wins, in the
                // order email, phone, mobile, fax, business phone.
                foreach (var item in location.TeilnehmerKontaktDetails)
                {
                    if (globaleWerte.Instance().vergleichsListeEmails.Contains(item.methodName))
                    {
                        item.itemContent = "info@musterfirma.example";
                        item.Save();
                    }

                    if (globaleWerte.Instance().vergleichsListenTelefon.Contains(item.methodName))
                    {
                        item.itemContent = "049 55 1234567";
                        item.Save();
                    }
                    if (globaleWerte.Instance().vergleichsListenMobilTelefon.Contains(item.methodName))
                    {
                        // Mobile, fax and business phone entries are set to a single space rather
                        // than emptied.
                        item.itemContent = " ";
                        item.Save();
                    }

                    if (item.methodName == "Fax")
                    {
                        item.itemContent = " ";
                        item.Save();
                    }

                    if (item.methodName == "Telefon geschäftlich")
                    {
                        item.itemContent = " ";
                        item.Save();
                    }
                }

                // Every address of the participant gets a fixed postal code, town and street.
                foreach (var item in location.TeilnehmerAdresse)
                {
                    item.PLZ = "999999";
                    item.Ort = "Musterstadt";
                    item.Strasse = "Musterweg";
                    item.Save();
                }
            }
        }

        private void MainFrm_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only minimizing writes a log line.
        /// </summary>
        private void MainFrm_Resize(object sender, EventArgs e)
        {

            if (base.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                try
                {
                    string pathString = System.Environment.
                       GetFolderPath(
                          System.Environment.SpecialFolder.Desktop);

                    // The line goes to k3LogFile.txt on the current user's desktop. e.ToString()
                    // gives the event-args type name, so each entry reads as that name followed by
                    // " minimized".
                    pathString = string.Format("{0}\\{1}", pathString, "k3LogFile.txt");
                    System.IO.File.AppendAllText(pathString, e.ToString() + " minimized" + "\r\n");


                }
                catch
                {

                }
            }

        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Setting this flag tells LocalizeExtension that the database connection exists once
            // the form has loaded.
            LocalizeExtension.DBconnectionEstablished = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path; the base form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
