/*
 * Runs the whole program start-up inside the main window's constructor. It reads the local
 * settings and profile, checks the serial, and shows the login dialog. It then opens a session by
 * server type, creating two tables where missing, and resolves the database profile of the
 * logged-in user. Only after setdbConnect has run are properties, caches, texts, accounting
 * configurations and timers loaded into static stores. webSession serves only the login and schema
 * steps and is disposed near the end, while everything later uses XpoDefault.Session or dbconnect.
 * splashScreenManager1's wait form is closed for the login dialog and reopened stage by stage.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.Xpo.Metadata;
using System.Linq;
using System.IO;
using System.Text.Json;
using MITETOR.classes;
using MITETOR;
using K3Daten;
using K3Daten.ImportClasses;
using KursOrganizer;
using DevExpress.LookAndFeel;
using System.Collections.Generic;

namespace MITETOR
{
    public partial class MainFrm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Filled by selectUser after the login dialog. When it stays null the process exits, so
        /// every later step may dereference it.
        /// </summary>
        tbl_login selLoginUser = null;
        public LegacyData dsL = new LegacyData();
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread. Its
        /// handler and interval are set only at the end of the start-up.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Null as initialised. It is read unguarded from the billing-mode settings onward, so it
        /// has to be assigned by the time setProps and setCALRETECSettings have run.
        /// </summary>
        public KursOrganizer.CProperties MainProps = null;
        /// <summary>
        /// The same properties file whose path the Legacy.xml error handler builds again and
        /// deletes.
        /// </summary>
        readonly string file = Path.Combine(streamHelper.AssemblyDirectory, "xml\\pro.pop");
        /// <summary>
        /// Null as initialised, yet dereferenced by the contract-renewal check, the rights checks
        /// and the trainer views. It must be assigned before those steps run.
        /// </summary>
        KursOrganizer.UserProperties UserPropertiesFile = null;

        public System.Collections.Generic.List<string> docsToDeleteOnClose = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Starts false. It is copied into globaleWerte.NutzeWebShop and frmMetroMain1 later, and a
        /// customer name containing a fixed text forces the global flag to true regardless.
        /// </summary>
        public bool useWebShop = false;
        /// <summary>
        /// Session opened per server type and used for table creation, the login query and
        /// selectUser. It is disconnected, cleared and disposed before the constructor ends.
        /// </summary>
        DevExpress.Xpo.Session webSession = null;
        readonly System.Net.WebProxy wp = new System.Net.WebProxy();

        System.Data.DataTable dtSerial = new System.Data.DataTable();
        /// <summary>
        /// True for the whole start-up. It turns false right after Default_StyleChanged is attached
        /// to UserLookAndFeel.Default.StyleChanged.
        /// </summary>
        bool InitLookAndFeelSetting = true;
        int cc = 0;

        bool alreadyShownMinimizeHint = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With GlobalizationMode true, nothing beyond the field initialisers runs. There is no
        /// InitializeComponent, no login and no data loading.
        /// </summary>
        public MainFrm(bool GlobalizationMode = false)
        {
            if (!GlobalizationMode)
            {
                // Fetched before InitializeComponent and LocalizeNow because it holds the form
                // texts and the last login name. Both are read again when the login dialog is set
                // up.
                pLocal = Lokalisierung.ImportLokal.CImportLocal.Instance();

                InitializeComponent();

                // Localises the controls with the texts available before login. The same call runs
                // again after a successful login, together with frmMetroMain1.
                this.LocalizeNow();



                // Process-wide: every connection made through ServicePointManager uses this
                // callback. A server certificate is accepted only when the framework reports no
                // policy errors for it.
                System.Net.ServicePointManager.ServerCertificateValidationCallback =
               new System.Net.Security.RemoteCertificateValidationCallback
               (
                  delegate (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
                  {
                      return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                  }
               );
                // Also process-wide. It fixes the set of protocols that outgoing
                // ServicePointManager connections may negotiate from here on.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;




                // The visibility check avoids opening a second wait form. The same guard recurs at
                // each later stage because the form is closed for the login dialog and in between.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption(K3Daten.TranslationStrings.TLS_Systemwirdgeladen);

                // Each preparatory step has its own try, so a failure only shows its message and
                // start-up goes on. Reading the settings file depends on psfReader, so it fails
                // too when this step did.
                try
                {
                    psfReader = new XmlFiles.PersistentSettingFileReader();
                }
                catch (Exception ep){System.Windows.Forms.MessageBox.Show(ep.Message);}

                try
                {
                    // The profile name chosen by the persistent settings file selects which
                    // settings file is read. settings supplies the server type, database names,
                    // credentials and paths for everything below.
                    XmlFiles.SettingsFileReader sr = new XmlFiles.SettingsFileReader();
                    settings = sr.GetSettingsFile(psfReader.GetProfileName());
                    profileName = psfReader.GetProfileName();
                }
                catch (Exception ec) {System.Windows.Forms.MessageBox.Show(ec.Message);}

                try
                {
                    // Instance() creates the basic text editor here, and its constructor reads
                    // xml\Legacy.xml. Subscribing now means MainFrm_dsLegacyChanged runs whenever
                    // that editor saves.
                    dsBearbeiten1.Instance().dsLegacyChanged += new EventHandler(MainFrm_dsLegacyChanged);
                }
                catch (Exception ea) {System.Windows.Forms.MessageBox.Show(ea.Message);}

                try
                {
                    bool isc = DevExpress.Xpo.XpoDefault.Session.IsConnected;
                }
                catch (Exception eb) {System.Windows.Forms.MessageBox.Show(eb.Message);}

                splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_Seriennummerpruefen);

                try
                {
                    // When the serial check fails, setEmailData(false) runs and the constructor
                    // returns at once. The form is left without login, session or data.
                    if (!checkKOSerial()) { setEmailData(false); return; }
                }
                catch (Exception ed){System.Windows.Forms.MessageBox.Show(ed.Message);}

                IronOcr.Installation.LicenseKey = "IRONOCR-LICENSE-KEY-PLACEHOLDER";
                var isValid = IronOcr.Installation.IsValidLicense("IRONOCR-LICENSE-KEY-PLACEHOLDER");

                try
                {
                    // The login dialog is prepared with the "Form_Login" texts and the last user
                    // name from xml\lokal.xml. That name is written back once the login has gone
                    // through.
                    pLogin = Datenbank.Login.frm_login.Instance();
                    pLogin.Setup(pLocal.ImportGlobals("Form_Login"), pLocal.get_lastName, K3Daten.globaleWerte.Instance().Produktname);
                }
                catch (Exception ef) {System.Windows.Forms.MessageBox.Show(ef.Message);}


                // Window title, icon and background follow VertriebDurch. The else branch covers
                // every other distributor value.
                if (K3Daten.globaleWerte.Instance().VertriebDurch == K3Daten.globaleWerte.vertrieb.K3Data)
                {
                    this.Text = K3Daten.globaleWerte.Instance().Produktname;
                    splashScreenManager1.SetWaitFormCaption(K3Daten.globaleWerte.Instance().Produktname + K3Daten.TranslationStrings.TLS_Arbeitet);
                    this.Icon = MITETOR.Properties.Resources.KO;
                    BackgroundImage = null;
                }
                else
                {
                    this.Icon = MITETOR.Properties.Resources.K3ICO1;
                    this.Text = K3Daten.globaleWerte.Instance().Produktname;
                    splashScreenManager1.SetWaitFormCaption(K3Daten.globaleWerte.Instance().Produktname + K3Daten.TranslationStrings.TLS_Arbeitet);
                    BackgroundImage = MITETOR.Properties.Resources.k3ProgrammBackground;
                }

                // Runs after the if/else above. For this distributor value it replaces the icon
                // and background the else branch set, so it has to stay after it.
                if (K3Daten.globaleWerte.Instance().VertriebDurch == K3Daten.globaleWerte.vertrieb.CALRETEC)
                {
                    this.Text = K3Daten.globaleWerte.Instance().Produktname;
                    splashScreenManager1.SetWaitFormCaption(K3Daten.globaleWerte.Instance().Produktname + K3Daten.TranslationStrings.TLS_Arbeitet);
                    this.Icon = MITETOR.Properties.Resources.K3ICO1;
                    BackgroundImage = MITETOR.Properties.Resources.CALRETECBackground;
                }

                // The login dialog gets the same background as the main window, which is why this
                // runs after the distributor checks.
                pLogin.BackgroundImage = BackgroundImage;
                pLogin.setBackgroundImage();

                splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_DatenbankInitialisierung);

                // Matches exact, case-sensitive type names. The profile code after login instead
                // tests lower-cased substrings. Any other type name opens no session in this
                // switch.
                switch (settings.GetServerType())
                {
                    case "WCF":


                        // Collects the persistent-class schema of the executing assembly into a
                        // reflection dictionary, using XPO's GetDataStoreSchema.
                        DevExpress.Xpo.Metadata.XPDictionary gs = new DevExpress.Xpo.Metadata.ReflectionDictionary();

                        gs.GetDataStoreSchema(
                                                    System.Reflection.Assembly.GetExecutingAssembly()
                                             );
                        // The WCF case reaches the data through an endpoint store addressed by
                        // GetServerNameAlternative. The session is built on a SimpleDataLayer over
                        // that store.
                        dataLayer = new SimpleDataLayer(Datenbank.WCFServices.EndPointHelper.GetDataStore(settings.GetServerNameAlternative));
                        webSession = new DevExpress.Xpo.Session(dataLayer);

                        break;
                    case "MSSQL":
                        if (settings.GetDbPort() == "1443")
                        {
                            dbConnectInit = new Datenbank.MSSQL.CMSSQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                        }
                        else
                        {
                            dbConnectInit = new Datenbank.MSSQL.CMSSQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                        }
                        // The session runs over the data layer of the newly created MSSQL
                        // connection object. The CREATE statements below go through it.
                        webSession = new DevExpress.Xpo.Session(dbConnectInit.dbSessionDL());
                        try
                        {
                            // Works as create-if-missing on every start. When the table exists,
                            // the statement throws and the empty catch ignores it, as it does any
                            // other error of the statement.
                            webSession.ExecuteQuery(@"CREATE TABLE [ToDoListsForCourses](
	                                                            [CourseReference] [varchar](255) NULL,
	                                                            [ClosedCase] [bit] NULL,
	                                                            [FullFillmentInPercentage] [money] NULL,
	                                                            [FixedScheduledDate] [datetime] NULL,
	                                                            [UsedOutPut] [int] NULL,
	                                                            [DoneBy] [nvarchar](400) NULL,
	                                                            [Description] [nvarchar](500) NULL,
	                                                            [DescriptionEN] [nvarchar](500) NULL,
	                                                            [DescriptionIT] [nvarchar](500) NULL,
	                                                            [DescriptionFR] [nvarchar](500) NULL,
	                                                            [valueType] [int] NULL,
	                                                            [Value] [nvarchar](max) NULL,
	                                                            [isRequired] [bit] NULL,
	                                                            [isMutliSelectable] [bit] NULL,
	                                                            [listItems] [nvarchar](800) NULL,
	                                                            [listItemsEN] [nvarchar](800) NULL,
	                                                            [listItemsFR] [nvarchar](800) NULL,
	                                                            [listItemsIT] [nvarchar](800) NULL,
	                                                            [ID] [int] IDENTITY(1,1) NOT FOR REPLICATION NOT NULL,
	                                                            [repGuid] [nvarchar](100) NULL,
	                                                            [ToDoListDaysBeforeCourseStart] [int] NULL,
	                                                            [ToDoListDaysBeforeCourseEnds] [int] NULL,
	                                                            [AttachedGroups] [nvarchar](800) NULL,
	                                                            [AttachedUsers] [nvarchar](800) NULL,
	                                                            [OptimisticLockField] [int] NULL,
	                                                            [GCRecord] [int] NULL,
                                                                PRIMARY KEY ([ID])
                                                              
                                            ); ");
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // In this version GuidKursID is varchar(255). The repair in the login
                            // loop recreates the table with a uniqueidentifier column instead.
                            webSession.ExecuteQuery(@"CREATE TABLE [ProjectsAppointment] (
                                                                [BaseID] [UNIQUEIDENTIFIER] NOT NULL,
                                                                [EndTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StartTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StatusInternalAppointments] [INT] NULL DEFAULT NULL,
                                                                [ResourceIDs] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [GuidKursID] [varchar](255) NULL,
                                                                [AppointmentLocation] [NVARCHAR](100) NULL DEFAULT NULL,
                                                                [KursRaumID] [INT] NULL DEFAULT NULL,
                                                                [RecurrenceStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [ReminderStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [AppType] [INT] NULL DEFAULT NULL,
                                                                [Label] [INT] NULL DEFAULT NULL,
                                                                [allDay] [BIT] NULL DEFAULT NULL,
                                                                [Kursnummer] [NVARCHAR](50) NULL DEFAULT NULL,
                                                                [Kursname] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [KursOrtID] [INT] NULL DEFAULT NULL,
                                                                [isFull] [BIT] NULL DEFAULT NULL,
                                                                [KursIDReftblKursPool] [INT] NULL DEFAULT NULL,
                                                                [Kurskurz] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [DisplayedKursName] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [SchedulerMemoPlainText] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [SchedulerMemo] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [notContinued] [BIT] NULL DEFAULT NULL,
                                                                PRIMARY KEY([BaseID])
                                                                );
                        ");
                        }
                        catch (Exception)
                        {
                        }



                        break;
                    case "MSSQLI":
                        if (settings.GetDbPort() == "1443")
                        {
                            dbConnectInit = new Datenbank.MSSQLI.CMSSQLI(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                        }
                        else
                        {
                            dbConnectInit = new Datenbank.MSSQLI.CMSSQLI(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                        }
                        // The same steps as the MSSQL case, but with the CMSSQLI connection
                        // object.
                        webSession = new DevExpress.Xpo.Session(dbConnectInit.dbSessionDL());
                        try
                        {
                            // Create-if-missing, as in the MSSQL case. An existing table makes the
                            // statement throw and the error is ignored.
                            webSession.ExecuteQuery(@"CREATE TABLE [ToDoListsForCourses](
	                                                            [CourseReference] [varchar](255) NULL,
	                                                            [ClosedCase] [bit] NULL,
	                                                            [FullFillmentInPercentage] [money] NULL,
	                                                            [FixedScheduledDate] [datetime] NULL,
	                                                            [UsedOutPut] [int] NULL,
	                                                            [DoneBy] [nvarchar](400) NULL,
	                                                            [Description] [nvarchar](500) NULL,
	                                                            [DescriptionEN] [nvarchar](500) NULL,
	                                                            [DescriptionIT] [nvarchar](500) NULL,
	                                                            [DescriptionFR] [nvarchar](500) NULL,
	                                                            [valueType] [int] NULL,
	                                                            [Value] [nvarchar](max) NULL,
	                                                            [isRequired] [bit] NULL,
	                                                            [isMutliSelectable] [bit] NULL,
	                                                            [listItems] [nvarchar](800) NULL,
	                                                            [listItemsEN] [nvarchar](800) NULL,
	                                                            [listItemsFR] [nvarchar](800) NULL,
	                                                            [listItemsIT] [nvarchar](800) NULL,
	                                                            [ID] [int] IDENTITY(1,1) NOT FOR REPLICATION NOT NULL,
	                                                            [repGuid] [nvarchar](100) NULL,
	                                                            [ToDoListDaysBeforeCourseStart] [int] NULL,
	                                                            [ToDoListDaysBeforeCourseEnds] [int] NULL,
	                                                            [AttachedGroups] [nvarchar](800) NULL,
	                                                            [AttachedUsers] [nvarchar](800) NULL,
	                                                            [OptimisticLockField] [int] NULL,
	                                                            [GCRecord] [int] NULL,
                                                                PRIMARY KEY ([ID])
                                                              
                                            ); ");
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            // Created here with the varchar GuidKursID too. Any error, including
                            // an existing table, is ignored.
                            webSession.ExecuteQuery(@"CREATE TABLE [ProjectsAppointment] (
                                                                [BaseID] [UNIQUEIDENTIFIER] NOT NULL,
                                                                [EndTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StartTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StatusInternalAppointments] [INT] NULL DEFAULT NULL,
                                                                [ResourceIDs] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [GuidKursID] [varchar](255) NULL,
                                                                [AppointmentLocation] [NVARCHAR](100) NULL DEFAULT NULL,
                                                                [KursRaumID] [INT] NULL DEFAULT NULL,
                                                                [RecurrenceStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [ReminderStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [AppType] [INT] NULL DEFAULT NULL,
                                                                [Label] [INT] NULL DEFAULT NULL,
                                                                [allDay] [BIT] NULL DEFAULT NULL,
                                                                [Kursnummer] [NVARCHAR](50) NULL DEFAULT NULL,
                                                                [Kursname] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [KursOrtID] [INT] NULL DEFAULT NULL,
                                                                [isFull] [BIT] NULL DEFAULT NULL,
                                                                [KursIDReftblKursPool] [INT] NULL DEFAULT NULL,
                                                                [Kurskurz] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [DisplayedKursName] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [SchedulerMemoPlainText] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [SchedulerMemo] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [notContinued] [BIT] NULL DEFAULT NULL,
                                                                PRIMARY KEY([BaseID])
                                                                );
                        ");
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    case "MySQL":
                        // The outer try covers the whole MySQL set-up. Any failure shows
                        // TLS_InstanzierungFehler with the message and leaves webSession as it
                        // was.
                        try
                        {
                            // A non-empty alternateAdress must be an absolute URI. Only its host
                            // is resolved through DNS, and the first returned address, in the
                            // resolver's order, becomes the server name. A null or empty value
                            // keeps the configured server name.
                            if (settings.alternateAdress != null)
                            {
                                if (settings.alternateAdress != string.Empty)
                                {
                                    // A text that is not a valid absolute URI throws
                                    // UriFormatException here, as does a host DNS cannot resolve
                                    // in GetHostEntry. Either one is handled by the outer catch.
                                    Uri tUri = new Uri(settings.alternateAdress);
                                    System.Net.IPHostEntry ImageHost = System.Net.Dns.GetHostEntry(tUri.Host);

                                    settings.GetServerNameAlternative = ImageHost.AddressList[0].ToString();
                                }
                                else
                                {
                                    settings.GetServerNameAlternative = settings.GetServerName();
                                }
                            }
                            else
                            {
                                settings.GetServerNameAlternative = settings.GetServerName();
                            }
                            if (settings.GetDbPort().StartsWith("33"))
                            {
                                dbConnectInit = new Datenbank.MySQL.CMySQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                            }
                            else
                            {

                                dbConnectInit = new Datenbank.MySQL.CMySQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
                            }
                            webSession = new DevExpress.Xpo.Session(dbConnectInit.dbSessionDL());
                            // Full-text search is set up only for MySQL. It runs with the new
                            // session before the tables are created.
                            SetFullTextSearch(webSession, settings, this.splashScreenManager1, this);
                            try
                            {
                                // The MySQL definition carries a foreign key to
                                // tblKursTimelineMainEntry.GuidKursID. If that table or column
                                // does not fit, the statement fails and the failure is ignored,
                                // just like an existing table.
                                webSession.ExecuteQuery(@"CREATE TABLE `ToDoListsForCourses` (
                                                            `CourseReference` varchar(255) DEFAULT NULL,
                                                            `ClosedCase` bit(1) DEFAULT NULL,
                                                            `FullFillmentInPercentage` double DEFAULT NULL,
                                                            `DoneBy` text,
                                                            `Description` text,
                                                            `DescriptionEN` text,
                                                            `DescriptionIT` text,
                                                            `DescriptionFR` text,
                                                            `valueType` int(11) DEFAULT NULL,
                                                            `isRequired` bit(1) DEFAULT NULL,
                                                            `isMutliSelectable` bit(1) DEFAULT NULL,
                                                            `listItems` text,
                                                            `listItemsEN` text,
                                                            `listItemsFR` text,
                                                            `listItemsIT` text,
                                                            `ID` int(11) NOT NULL AUTO_INCREMENT,
                                                            `repGuid` varchar(100) DEFAULT NULL,
                                                            `ToDoListDaysBeforeCourseStart` int(11) DEFAULT NULL,
                                                            `AttachedGroups` text,
                                                            `AttachedUsers` text,
                                                            `OptimisticLockField` int(11) DEFAULT NULL,
                                                            `GCRecord` int(11) DEFAULT NULL,
                                                            PRIMARY KEY(`ID`),
                                                            KEY `iGCRecord_ToDoListsForCourses` (`GCRecord`),
                                                            KEY `iCourseReference_ToDoListsForCourses` (`CourseReference`),
                                                            CONSTRAINT `FK_ToDoListsForCourses_CourseReference` FOREIGN KEY(`CourseReference`) REFERENCES `tblKursTimelineMainEntry` (`GuidKursID`)
                                                        ) ENGINE = InnoDB DEFAULT CHARSET = utf8 COLLATE utf8_general_ci; ");
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                // BaseID is stored as char(38) here, so the MySQL table keeps the
                                // GUID as text rather than as a native GUID type.
                                webSession.ExecuteQuery(@"CREATE TABLE `ProjectsAppointment` (
                                                                  `BaseID` char(38) NOT NULL,
                                                                  `EndTime` datetime DEFAULT NULL,
                                                                  `StartTime` datetime DEFAULT NULL,
                                                                  `StatusInternalAppointments` int(11) DEFAULT NULL,
                                                                  `ResourceIDs` longtext,
                                                                  `GuidKursID` varchar(255) DEFAULT NULL,
                                                                  `AppointmentLocation` varchar(100) DEFAULT NULL,
                                                                  `KursRaumID` int(11) DEFAULT NULL,
                                                                  `RecurrenceStore` longtext,
                                                                  `ReminderStore` longtext,
                                                                  `AppType` int(11) DEFAULT NULL,
                                                                  `Label` int(11) DEFAULT NULL,
                                                                  `allDay` bit(1) DEFAULT NULL,
                                                                  `Kursnummer` varchar(50) DEFAULT NULL,
                                                                  `Kursname` varchar(255) DEFAULT NULL,
                                                                  `KursOrtID` int(11) DEFAULT NULL,
                                                                  `isFull` bit(1) DEFAULT NULL,
                                                                  `KursIDReftblKursPool` int(11) DEFAULT NULL,
                                                                  `Kurskurz` varchar(255) DEFAULT NULL,
                                                                  `DisplayedKursName` varchar(255) DEFAULT NULL,
                                                                  `SchedulerMemoPlainText` longtext,
                                                                  `SchedulerMemo` longtext,
                                                                  `notContinued` bit(1) DEFAULT NULL,
                                                                  PRIMARY KEY (`BaseID`)
                                                                   
                                                                ) ENGINE=InnoDB DEFAULT CHARSET = utf8 COLLATE utf8_general_ci; ");
                            }
                            catch (Exception)
                            {
                            }

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(K3Daten.TranslationStrings.TLS_InstanzierungFehler + ex.Message);
                        }
                        break;
                    case "Access":
                        try
                        {
                            // With a database path set, both .mdb files are opened from it. The
                            // extension ".mdb" is appended to the configured names in either
                            // branch.
                            if (settings.GetDBPath() != "")
                            {
                                dbConnectInit = new Datenbank.Access.CAccess(settings.GetDatabase() + ".mdb", settings.GetMediaDatabase() + ".mdb", settings.GetDBPath());
                            }
                            else
                            {
                                dbConnectInit = new Datenbank.Access.CAccess(settings.GetDatabase() + ".mdb", settings.GetMediaDatabase() + ".mdb");
                            }
                        }
                        catch
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Prerequisit Performance... (.mdb)");
                            dbConnectInit = new Datenbank.Access.CAccess(settings.GetDatabase() + ".mdb", settings.GetMediaDatabase() + ".mdb");
                            if (webSession == null || !webSession.IsConnected) webSession = new DevExpress.Xpo.Session(dbConnectInit.dbSessionDL(true));
                        }
                        break;
                    default:
                        break;
                }

                // The wait form is closed and the dialog brought to the front and set TopMost, so
                // the splash does not cover the login.
                splashScreenManager1.CloseWaitForm();
                pLogin.BringToFront();
                pLogin.TopMost = true;

                // Runs one query against tbl_login through webSession before the dialog opens.
                XPQuery<tbl_login> tbls = new XPQuery<tbl_login>(webSession);
                var logs = (from c in tbls select c).ToList();

                // Any dialog result other than OK ends the process. Environment.Exit(0) terminates
                // right away, so the return after it is not reached.
                if (pLogin.ShowDialog(this) == DialogResult.OK)
                {

                }
                else
                {
                    System.Windows.Forms.Application.Exit();
                    Environment.Exit(0);
                    return;
                }

                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_Propertiesladen);

                // Localises the main window and frmMetroMain1 once more now that the login has
                // gone through.
                this.LocalizeNow();
                frmMetroMain1.LocalizeNow();

                // Loops only to retry the user query after a schema repair. A successful query,
                // the "already exists" case and the generic error message all end in a break. Only
                // a successful recreation of both tables continues the loop.
                while (true)
                {
                    XPQuery<tbl_login> tbl = new XPQuery<tbl_login>(webSession);

                    try
                    {
                        // Only whether this query throws matters to the loop. The user taken
                        // further is chosen afterwards by selectUser.
                        tbl_login validUser = (from c in tbl where c.Passwort == pLogin.get_pwd && c.Loginname == pLogin.get_user select c).FirstOrDefault();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                        // Lower-casing and Contains("mssql") match both MSSQL and MSSQLI. The
                        // repair runs when the message names the foreign key or the
                        // ProjectsAppointment table, and it recreates that table with a
                        // uniqueidentifier GuidKursID.
                        if (settings.GetServerType().ToLower().Contains("mssql") && (ex.Message.Contains("FK_ToDoListsForCourses_CourseReference") || ex.Message.ToLower().Contains("projectsappointment")))
                        {
                            try
                            {
                                webSession.ExecuteQuery(@"DROP Table [dbo].[ProjectsAppointment];");

                                webSession.ExecuteQuery(@"CREATE TABLE [ProjectsAppointment] (
                                                                [BaseID] [UNIQUEIDENTIFIER] NOT NULL,
                                                                [EndTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StartTime] [DATETIME] NULL DEFAULT NULL,
                                                                [StatusInternalAppointments] [INT] NULL DEFAULT NULL,
                                                                [ResourceIDs] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [GuidKursID] [uniqueidentifier] NULL,
                                                                [AppointmentLocation] [NVARCHAR](100) NULL DEFAULT NULL,
                                                                [KursRaumID] [INT] NULL DEFAULT NULL,
                                                                [RecurrenceStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [ReminderStore] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [AppType] [INT] NULL DEFAULT NULL,
                                                                [Label] [INT] NULL DEFAULT NULL,
                                                                [allDay] [BIT] NULL DEFAULT NULL,
                                                                [Kursnummer] [NVARCHAR](50) NULL DEFAULT NULL,
                                                                [Kursname] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [KursOrtID] [INT] NULL DEFAULT NULL,
                                                                [isFull] [BIT] NULL DEFAULT NULL,
                                                                [KursIDReftblKursPool] [INT] NULL DEFAULT NULL,
                                                                [Kurskurz] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [DisplayedKursName] [NVARCHAR](255) NULL DEFAULT NULL,
                                                                [SchedulerMemoPlainText] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [SchedulerMemo] [NVARCHAR](max) NULL DEFAULT NULL,
                                                                [notContinued] [BIT] NULL DEFAULT NULL,
                                                                PRIMARY KEY([BaseID])
                                                                );
                        ");

                            }
                            catch (Exception)
                            {

                            }
                        }

                        if (settings.GetServerType().ToLower().Contains("mssql") && ex.Message.Contains("FK_ToDoListsForCourses_CourseReference"))
                        {
                            try
                            {
                                webSession.ExecuteQuery("DROP Table [dbo].[ToDoListsForCourses];");
                                webSession.ExecuteQuery(@"CREATE TABLE [dbo].[ToDoListsForCourses](
	                                                            [CourseReference] [uniqueidentifier] NULL,
	                                                            [ClosedCase] [bit] NULL,
	                                                            [FullFillmentInPercentage] [money] NULL,
	                                                            [DoneBy] [nvarchar](400) NULL,
	                                                            [Description] [nvarchar](500) NULL,
	                                                            [DescriptionEN] [nvarchar](500) NULL,
	                                                            [DescriptionIT] [nvarchar](500) NULL,
	                                                            [DescriptionFR] [nvarchar](500) NULL,
	                                                            [valueType] [int] NULL,
	                                                            [isRequired] [bit] NULL,
	                                                            [isMutliSelectable] [bit] NULL,
	                                                            [listItems] [nvarchar](800) NULL,
	                                                            [listItemsEN] [nvarchar](800) NULL,
	                                                            [listItemsFR] [nvarchar](800) NULL,
	                                                            [listItemsIT] [nvarchar](800) NULL,
	                                                            [ID] [int] IDENTITY(1,1) NOT FOR REPLICATION NOT NULL,
	                                                            [repGuid] [nvarchar](100) NULL,
	                                                            [ToDoListDaysBeforeCourseStart] [int] NULL,
	                                                            [AttachedGroups] [nvarchar](800) NULL,
	                                                            [AttachedUsers] [nvarchar](800) NULL,
	                                                            [OptimisticLockField] [int] NULL,
	                                                            [GCRecord] [int] NULL,
                                                                PRIMARY KEY ([ID])
                                                              
                                            ); ");
                                // Both tables were recreated, so the loop runs the user query
                                // again.
                                continue;
                            }
                            catch (Exception i)
                            {
                                // If the recreation fails because the table already exists, the
                                // loop ends without the generic message. Other recreation failures
                                // fall through to it.
                                if (i.Message.ToString().ToLower().Contains("already exists"))
                                {
                                    break;
                                }
                            }
                        }

                        // Shown for every failure the repairs did not resolve. The break after it
                        // ends the loop, and start-up continues either way.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error validating k:3 user against db. Perhaps the database password has expired.");
                    }

                    break;
                }

                pLogin.TopMost = false;
                // The logged-in user is chosen here through webSession. A null result leads to the
                // exit in the else branch below.
                selLoginUser = selectUser(selLoginUser, webSession);
                Datenbank.Login.frm_login.Instance().DataBaseName = settings.GetDatabase();
                // Lets XPO write the object type records of the persistent classes through
                // webSession, now that the schema steps are done.
                webSession.CreateObjectTypeRecords();

                if (selLoginUser != null)
                {
                    // setEmailData(true) is called here, and setEmailData(false) again later
                    // before the database updates.
                    setEmailData(true);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Without a user the wait form is closed and the process terminates.
                    // Environment.Exit stops the thread, so the code below never sees a null
                    // selLoginUser.
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                    System.Windows.Forms.Application.Exit();
                    Environment.Exit(0);
                }

                // Both helpers are switched into skip mode for the rest of the start-up.
                // SkipChangesOnStartup is set back to false at the very end of the constructor.
                K3Daten.HelperClassStreamHelper.SetSkipStatus(true);
                K3Daten.HelperClassStreamHelper.SkipChangesOnStartup = true;
                K3Daten.XPOExtensions.SetSkipStatus(true);
                K3Daten.XPOExtensions.SkipChangesOnStartup = true;


                try
                {
                    try
                    {

                        string vary = K3Daten.HelperClassStreamHelper.GetMac();

                        // For the login named admin on a machine whose MAC equals the fixed value,
                        // the profile is built from the settings file. The user's stored
                        // DBVerbindung is not read in that case.
                        if (selLoginUser.Loginname == "admin" && K3Daten.HelperClassStreamHelper.GetMac() == "00005E005300")
                        {
                            dbconnect = dbConnectInit;
                            classes.PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto();
                            classes.PersistentClassStorage.Datenbankprofil1.abweichenderPort = settings.GetDbPort();
                            classes.PersistentClassStorage.Datenbankprofil1.Benutzername = settings.GetDbUser();
                            classes.PersistentClassStorage.Datenbankprofil1.Datenbankname = settings.GetDatabase();
                            // The type tests all run, and a later match overwrites an earlier one.
                            // For "MSSQLI", the "mssql" test sets MSSQL first and the "mssqli"
                            // test then replaces it with MSSQLI. A type matching none of them
                            // keeps the enum's default value.
                            if (settings.GetServerType().ToLower().Contains("mysql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MySQL;
                            if (settings.GetServerType().ToLower().Contains("mssql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQL;
                            if (settings.GetServerType().ToLower().Contains("mssqli")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQLI;
                            if (settings.GetServerType().ToLower().Contains("acce")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.Access;
                            if (settings.GetServerType().ToLower().Contains("postgr")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.PostgreSQL;
                            if (settings.GetServerType().ToLower().Contains("wcf")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.WCF;
                            classes.PersistentClassStorage.Datenbankprofil1.MediaDataBase = settings.GetMediaDatabase();
                            classes.PersistentClassStorage.Datenbankprofil1.Passwort = settings.GetDbPassword();
                            classes.PersistentClassStorage.Datenbankprofil1.PfadZurDatenbank = settings.GetDBPath();
                            classes.PersistentClassStorage.Datenbankprofil1.ServerAdresse = settings.GetServerName();
                        }
                        else
                        {
                            // The user record can carry its own database profile as
                            // BinaryFormatter bytes. They are read through ProgramTypesBinder into
                            // Datenbankprofil1.
                            if (selLoginUser.DBVerbindung != null)
                            {
                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(selLoginUser.DBVerbindung))
                                {
                                    ms.Position = 0;
                                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    bformatter.Binder = new ProgramTypesBinder();
                                    classes.PersistentClassStorage.Datenbankprofil1 = (classes.CBenutzerkonto)bformatter.Deserialize(ms);
                                    ms.Close();
                                    ms.Dispose();

                                    // A stored Access profile without a database name is
                                    // discarded, and the profile is rebuilt from the settings file
                                    // as in the other fallbacks.
                                    if (classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp == MITETOR.classes.CBenutzerkonto.Datenbanken.Access && string.IsNullOrEmpty(classes.PersistentClassStorage.Datenbankprofil1.Datenbankname))
                                    {
                                        dbconnect = dbConnectInit;
                                        classes.PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto();
                                        classes.PersistentClassStorage.Datenbankprofil1.abweichenderPort = settings.GetDbPort();
                                        classes.PersistentClassStorage.Datenbankprofil1.Benutzername = settings.GetDbUser();
                                        classes.PersistentClassStorage.Datenbankprofil1.Datenbankname = settings.GetDatabase();
                                        if (settings.GetServerType().ToLower().Contains("mysql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MySQL;
                                        if (settings.GetServerType().ToLower().Contains("mssql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQL;
                                        if (settings.GetServerType().ToLower().Contains("mssqli")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQLI;
                                        if (settings.GetServerType().ToLower().Contains("acce")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.Access;
                                        if (settings.GetServerType().ToLower().Contains("sqlite")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.SQLite;
                                        if (settings.GetServerType().ToLower().Contains("wcf")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.WCF;
                                        classes.PersistentClassStorage.Datenbankprofil1.MediaDataBase = settings.GetMediaDatabase();
                                        classes.PersistentClassStorage.Datenbankprofil1.Passwort = settings.GetDbPassword();
                                        classes.PersistentClassStorage.Datenbankprofil1.PfadZurDatenbank = settings.GetDBPath();
                                        classes.PersistentClassStorage.Datenbankprofil1.ServerAdresse = settings.GetServerName();
                                    }
                                }
                            }
                            else
                            {
                                // A user without stored connection bytes gets the profile from the
                                // settings file. This list also tests for "postgr" and "sqlite".
                                dbconnect = dbConnectInit;
                                classes.PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto();
                                classes.PersistentClassStorage.Datenbankprofil1.abweichenderPort = settings.GetDbPort();
                                classes.PersistentClassStorage.Datenbankprofil1.Benutzername = settings.GetDbUser();
                                classes.PersistentClassStorage.Datenbankprofil1.Datenbankname = settings.GetDatabase();
                                if (settings.GetServerType().ToLower().Contains("mysql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MySQL;
                                if (settings.GetServerType().ToLower().Contains("mssql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQL;
                                if (settings.GetServerType().ToLower().Contains("mssqli")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQLI;
                                if (settings.GetServerType().ToLower().Contains("acce")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.Access;
                                if (settings.GetServerType().ToLower().Contains("postgr")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.PostgreSQL;
                                if (settings.GetServerType().ToLower().Contains("sqlite")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.SQLite;
                                if (settings.GetServerType().ToLower().Contains("wcf")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.WCF;
                                classes.PersistentClassStorage.Datenbankprofil1.MediaDataBase = settings.GetMediaDatabase();
                                classes.PersistentClassStorage.Datenbankprofil1.Passwort = settings.GetDbPassword();
                                classes.PersistentClassStorage.Datenbankprofil1.PfadZurDatenbank = settings.GetDBPath();
                                classes.PersistentClassStorage.Datenbankprofil1.ServerAdresse = settings.GetServerName();
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while building the profile, such as bytes that cannot be
                        // deserialised, lands here. The profile is then built from the settings
                        // file.
                        dbconnect = dbConnectInit;
                        classes.PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto();
                        classes.PersistentClassStorage.Datenbankprofil1.abweichenderPort = settings.GetDbPort();
                        classes.PersistentClassStorage.Datenbankprofil1.Benutzername = settings.GetDbUser();
                        classes.PersistentClassStorage.Datenbankprofil1.Datenbankname = settings.GetDatabase();
                        if (settings.GetServerType().ToLower().Contains("mysql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MySQL;
                        if (settings.GetServerType().ToLower().Contains("mssql")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQL;
                        if (settings.GetServerType().ToLower().Contains("mssqli")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.MSSQLI;
                        if (settings.GetServerType().ToLower().Contains("acce")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.Access;
                        if (settings.GetServerType().ToLower().Contains("postgr")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.PostgreSQL;
                        if (settings.GetServerType().ToLower().Contains("sqlite")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.SQLite;
                        if (settings.GetServerType().ToLower().Contains("wcf")) classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp = classes.CBenutzerkonto.Datenbanken.WCF;
                        classes.PersistentClassStorage.Datenbankprofil1.MediaDataBase = settings.GetMediaDatabase();
                        classes.PersistentClassStorage.Datenbankprofil1.Passwort = settings.GetDbPassword();
                        classes.PersistentClassStorage.Datenbankprofil1.PfadZurDatenbank = settings.GetDBPath();
                        classes.PersistentClassStorage.Datenbankprofil1.ServerAdresse = settings.GetServerName();
                    }
                }
                finally
                {
                    // Runs in finally, so setdbConnect is reached however the profile was built,
                    // unless an exception escapes the catch above.
                    setdbConnect();

                    try
                    {
                        // Compares the enum member's name. For MSSQL and MSSQLI, the raw
                        // connection of the first connection object is closed and disposed. A cast
                        // that does not fit dbConnectInit, or any other error, is ignored by the
                        // empty catch.
                        switch (classes.PersistentClassStorage.Datenbankprofil1.DatenbankTyp.ToString())
                        {
                            case "Postgres":
                                break;
                            case "MSSQL":
                                ((Datenbank.MSSQL.CMSSQL)dbConnectInit).g_connect.Close();
                                ((Datenbank.MSSQL.CMSSQL)dbConnectInit).g_connect.Dispose();
                                break;
                            case "MSSQLI":
                                ((Datenbank.MSSQLI.CMSSQLI)dbConnectInit).g_connect.Close();
                                ((Datenbank.MSSQLI.CMSSQLI)dbConnectInit).g_connect.Dispose();
                                break;
                            case "MySQL":
                                break;
                            case "Access":
                                break;
                            default:
                                break;

                        }
                    }
                    catch
                    {

                    }

                }
                // The following steps run after setdbConnect. They load the field list, upgrade
                // the logins, check duplicate ESR codes, and write the NACE codes from
                // externalResources\naceCode2008.xls to the database before loading them into
                // memory.
                K3Daten.Data.centralTempDataStore.loadFieldList();
                CHelperClasses.upgradeAAILogins();
                checkDoubleESRCodes();
                setInitNaceValues(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "externalResources", "naceCode2008.xls"));
                classes.CHelperClasses.loadNaceCodesIntoMemory();

                // The setter writes xml\lokal.xml at once, so the next start's login dialog offers
                // this user name.
                pLocal.set_lastName = pLogin.get_user;


                // Called a second time in the catch. If that second call also throws, the
                // exception leaves the constructor.
                try
                {
                    K3Daten.dbConnectHelper.Instance().initUst(7, 19, dbconnect);
                }
                catch
                {
                    K3Daten.dbConnectHelper.Instance().initUst(7, 19, dbconnect);
                }


                // Datensätze lesen:
                getFilesFromDataStore();


                if (K3Daten.HelperClassStreamHelper.WebIsConnected(false))
                {
                    K3Daten.globaleWerte.Instance().NutzeWebShop = useWebShop;
                    K3Daten.globaleWerte.Instance().WebConnect = dbConnectWeb;
                }
                else
                {
                    K3Daten.globaleWerte.Instance().NutzeWebShop = useWebShop;
                    K3Daten.globaleWerte.Instance().WebConnect = dbConnectWeb;
                }

                // A customer name containing a fixed text forces NutzeWebShop to true, whatever
                // useWebShop holds.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden) && publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("evmedor"))
                {
                    K3Daten.globaleWerte.Instance().NutzeWebShop = true;
                    K3Daten.globaleWerte.Instance().WebConnect = dbConnectWeb;
                }


                try
                {
                    // Reads the basic texts from xml\Legacy.xml and publishes the DataSet through
                    // globaleWerte. If reading fails, xml\pro.pop is deleted and the error is
                    // shown, and start-up continues with whatever dsLegacy holds.
                    dsLegacy.ReadXml(Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "xml"), "Legacy.xml"));
                    K3Daten.globaleWerte.Instance().dsLegacy = dsLegacy;
                }
                catch (Exception ex)
                {
                    string propertiesFileAddress = Path.Combine(streamHelper.AssemblyDirectory, "xml\\pro.pop");
                    FileInfo propertiesFile = new FileInfo(propertiesFileAddress);
                    if (propertiesFile.Exists) propertiesFile.Delete();
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(K3Daten.TranslationStrings.TLS_Fehlerwirdversuchtzubeheben, ex.Message));
                }

                linqTests(this.splashScreenManager1);
                setInitPostalCodesToDB(this.splashScreenManager1);


                // Both units of work come from globaleWerte's dbConnect. logRenew is looked up
                // within uowMainMaintaine for the logged-in user.
                storageUnitOfWork = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                uowMainMaintaine = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

                logRenew = K3Daten.dbLookUp.getLoginDS(pLogin.User, uowMainMaintaine);

                // From here on MainProps is read without null checks. These two calls are the last
                // point before that.
                setProps();
                setCALRETECSettings();


                // Maps the CProperties billing mode onto the K3Daten one. Any value other than
                // ueberRechnungsHonorare gives ueberkursleiterZahlung.
                if (MainProps.KursleiterAbrechnungsmodus == CProperties.KundenKursleiterAbrechnung.ueberRechnungsHonorare) K3Daten.Data.centralTempDataStore.Instance().AbrechnungsModellKursleiter = K3Daten.KundenKursleiterAbrechnung.ueberRechnungsHonorare;
                else K3Daten.Data.centralTempDataStore.Instance().AbrechnungsModellKursleiter = K3Daten.KundenKursleiterAbrechnung.ueberkursleiterZahlung;


                // A customer name containing a fixed text forces ueberkursleiterZahlung,
                // overriding the mapping just made. A name containing another fixed text switches
                // on billing with quota below.
                if (!string.IsNullOrEmpty(MainProps.NameDesKunden) && MainProps.NameDesKunden.ToLower().Contains("obravio"))
                {
                    K3Daten.Data.centralTempDataStore.Instance().AbrechnungsModellKursleiter = K3Daten.KundenKursleiterAbrechnung.ueberkursleiterZahlung;
                }

                if (MainProps.nutzeTeilnehmerAnzahlBeiKursleiterAbrechnung == CProperties.boolVal.ja) K3Daten.Data.centralTempDataStore.Instance().nutzeTrainerHonorarJeTeilnehmer = true;
                else K3Daten.Data.centralTempDataStore.Instance().nutzeTrainerHonorarJeTeilnehmer = false;

                if (!string.IsNullOrEmpty(MainProps.NameDesKunden))
                {

                    if (MainProps.NameDesKunden.ToLower().Contains("braun")) K3Daten.Data.centralTempDataStore.Instance().kursleiterAbrechnungMitQuote = true;

                }


                // Records company and user for the identity helpers, then logs the login of the
                // user chosen in the dialog.
                UserIdent.Company = publicProperties.Instance().PropertiesClass.NameDesKunden;
                UserIdent.User = Datenbank.Login.frm_login.Instance().User;
                this.logLogin(pLogin.User);
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Menuesladen);

                setEmailData(false);
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_DatenbankUpdates);


                PrepareTableStructureAsync();

                CHelperClasses cs5 = new CHelperClasses();
                cs5.ReplaceOutdatedColumnNames();
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_TexteditorVariableninitialisieren);
                // Both variable lists are built from dsLegacy as it stands after the Legacy.xml
                // read. If that read failed, they get whatever the DataSet held.
                K3Daten.VarList.Instance().addCompleteList(dsLegacy);
                K3Daten.VarListExtended.Instance().addCompleteList(dsLegacy);


                // The two SEPA upgrade phases run, in this order, only when billing is in EUR.
                if (MainProps.AbrechnungInWaehrung == CProperties.Waehrung.EUR)
                {
                    CHelperClasses.upgradeSEPAPhase1(this.splashScreenManager1);
                    CHelperClasses.upgradeSEPAPhase2(this.splashScreenManager1, this);
                }



                #region PLZInternetImport



                // The postal code import runs only when a file name is configured and that file
                // exists in the documents folder beside the program.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.IcasPLZDateiname))
                {
                    string importPath = Path.Combine(Path.Combine(streamHelper.AssemblyDirectory, "documents"), publicProperties.Instance().PropertiesClass.IcasPLZDateiname);
                    if (File.Exists(importPath))
                    {
                        ICAS_PLZ.import(importPath);
                    }
                }


                #endregion

                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Kursstatusneuberechnen);

                string multiSelectableItemsFilename = "kpdata.csv";



                // Loads the four free selection lists stored as "MultiPurposeItems" in the central
                // storage, via BinaryFormatter and ProgramTypesBinder. When no such document
                // exists, empty lists are used. A deserialisation error is not caught here.
                centralStorageEngine multiPurposeDocStorageEngine = DevExpress.Xpo.XpoDefault.Session.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "MultiPurposeItems"));
                if (multiPurposeDocStorageEngine != null)
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(multiPurposeDocStorageEngine.doc))
                    {
                        ms.Position = 0;
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter Formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        Formatter.Binder = new ProgramTypesBinder();
                        K3Daten.multiPurposeItems.multiSelectableItemsList = (KursOrganizer.classes.multiSelectableItems)Formatter.Deserialize(ms);
                        ms.Close();
                    }
                }
                else K3Daten.multiPurposeItems.multiSelectableItemsList = new KursOrganizer.classes.multiSelectableItems();

                // Only switches the audit trail off. When AuditTrailService is true, UseAuditTrail
                // keeps whatever value it already had.
                if (!MainProps.AuditTrailService) K3Daten.auditTrail.UseAuditTrail = false;

                CHelperClasses.CommonUpdates(dbconnect, this.splashScreenManager1, this);


                // Each of these calls gets a session of its own from dbconnect rather than sharing
                // XpoDefault.Session.
                CHelperClasses.setKursStatusAsync(dbconnect.GetNewSession(), this);
                CHelperClasses.setBankDataAsync(dbconnect.GetNewSession(), this);


                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_StatusupdateKundenvertraege);
                // The contract-renewal check runs only for users with the right
                // BWLVertragsverlaengerung. Its form is disposed by the using block after
                // loadForm.
                if (UserPropertiesFile.BWLVertragsverlaengerung == KursOrganizer.UserProperties.Rechte.darf)
                {
                    using (verlaengerungsCheck kkons = new verlaengerungsCheck(true))
                    {
                        kkons.loadForm(dbconnect, MainProps.VerlaengerungsAnzeigeBeiProgrammStart, false);
                    }
                }


                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_MultiLingualSettings);
                // With the multilingual interface on, the CMS languages are prepared when a web
                // shop connection exists. The translation dictionary is then read from the
                // "MultiLingualDictionary" document, if there is one.
                if (MainProps.nutzeMultilingualInterface == CProperties.boolVal.ja)
                {
                    if (useWebShop && dbConnectWeb != null) CHelperClasses.setInitLanguageCMSSystem(dbConnectWeb.GetNewUnitOfWork());
                    languageChoise.useMultiLanguageSupport = true;
                    K3Daten.Data.centralTempDataStore.Instance().setInitLanguages();

                    centralStorageEngine multiLingualSet = DevExpress.Xpo.XpoDefault.Session.FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "MultiLingualDictionary"));
                    if (multiLingualSet != null && languageChoise.useMultiLanguageSupport)
                    {
                        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(multiLingualSet.doc))
                        {
                            ms.Position = 0;
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter Formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            Formatter.Binder = new ProgramTypesBinder();
                            languageChoise.languageDictionary = (KursOrganizer.classes.multiLingualDictionary)Formatter.Deserialize(ms);

                            ms.Close();
                        }
                    }
                }



                K3Daten.Data.centralTempDataStore.Instance().CorrectBuchungsnummernOnStartUp();

                // The cash loader's flag mirrors the user's right to see staff billing data, true
                // only for darf.
                if (UserPropertiesFile.PersonalAbrechnungsDatenSehen == UserProperties.Rechte.darf)
                {
                    K3Daten.Data.CashLoaders.Instance().nutzePersonalAbrechnungsdaten = true;
                }
                else
                {
                    K3Daten.Data.CashLoaders.Instance().nutzePersonalAbrechnungsdaten = false;
                }


                // & on two bools evaluates both sides and is true only if both are. The birthday
                // list opens as an MDI child only when the setting and the user's right allow it.
                if (MainProps.MitGeburtstagslisteStarten & UserPropertiesFile.Geburtstagsliste == UserProperties.Rechte.darf)
                {
                    Geburtstagsliste.Instance().MdiParent = this;
                    Geburtstagsliste.Instance().Show();
                }


                #region lade Termine / Lehrer-Termine
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_LadenderTerminliste);
                K3Daten.Data.centralTempDataStore.Instance().xpKursTermineLoad();
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_LadenderKusleitertermine);
                K3Daten.Data.centralTempDataStore.Instance().xpKursTermineLeiterLoad();

                #endregion

                #region Teilnehmer Courses
                // The utilisation, waiting-list, make-up and participant lists are preloaded only
                // when this property is set.
                if (MainProps.TeilnehmerzahlenDurchSpezielleInternetOptionAufbereiten)
                {
                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Auslastungslisteladen);

                    K3Daten.Data.centralTempDataStore.Instance().loadAuslastungslist(false, 30);
                    K3Daten.Data.centralTempDataStore.Instance().loadAuslastungslistWarteliste(false, 30);
                    K3Daten.Data.centralTempDataStore.Instance().loadAuslastungslistNachholer(false, 90);
                    K3Daten.Data.centralTempDataStore.Instance().loadAuslastungsParticipantsPlusTeilnehmerlist(false, 30);
                }

                #endregion
                #region Teilnehmer laden

                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_PersonendateninSpeicheruebernehmen);
                K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();

                // Email addresses are set as RepGuid only in the standard grouping mode.
                if (publicProperties.Instance().PropertiesClass.GruppierungsmethodenStringAlsGroupIndexRepGuid == CProperties.RepGuidGroupIndexMode.standard)
                    K3Daten.HelperClassStreamHelper.SetEmailAdressesAsRepGuid();

                #endregion

                #region Schedulereinstellungen

                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Geodatenaktualisieren);
                K3Daten.Data.SchedulerInitialzer.InitSchedulerData();

                #endregion

                #region Kursliste

                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_LadenderaktuellenKursliste);
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(K3Daten.TranslationStrings.TLS_LadenderKursliste);
                // The course list is loaded first, and then the user's rights are read from the
                // PropertiesFile of the user chosen at login.
                K3Daten.Data.centralTempDataStore.Instance().loadInitialCourses(imagesStatus, false, true);

                MITETOR.classes.Benutzerrechte.Instance().load(selLoginUser.PropertiesFile);

                #endregion

                #region Couchdb
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_LadenderKontaktdetails);
                // The contact details and mails are loaded once. With the extended email choice
                // enabled, the mails are loaded again with the standard send method, and the
                // per-method lists are rebuilt.
                K3Daten.Data.centralTempDataStore.Instance().loadMails();
                K3Daten.Data.centralTempDataStore.Instance().loadMailsForDifferentEMailMethodNames();
                K3Daten.Data.centralTempDataStore.Instance().LoadContactDetailsList();

                if (MainProps.NutzeErweiterteEmailAuswahlBeiVersand)
                {
                    K3Daten.Data.centralTempDataStore.Instance().loadMails(publicProperties.Instance().PropertiesClass.StandardEMailMethodeFuerDenVersand, true);
                    K3Daten.Data.centralTempDataStore.Instance().loadMailsForDifferentEMailMethodNames();
                }

                K3Daten.Data.centralTempDataStore.Instance().loadPLZs();
                #endregion

                #region Belege
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Belegdatenvorladen);
                // A failure while loading the accounting classes is ignored, and start-up goes on
                // to the debtors.
                try
                {
                    K3Daten.Data.centralTempDataStore.Instance().loadAccountingClasses();
                }
                catch { }

                K3Daten.Data.centralTempDataStore.Instance().loadDebitoren(DevExpress.Xpo.XpoDefault.Session);

                K3Daten.finanzdatenEntwertungenLaden entwertungenLaden;
                K3Daten.finanzdatenLadenMitJahresverhalten jahresverhalten;

                // Maps the two CProperties settings onto the K3Daten enums. For the year
                // behaviour, any value other than jeSchuljahr or jeKalenderjahr gives ohne.
                if (MainProps.FinanzdatenEntwertungenAnzeigen == CProperties.finanzdatenEntwertungenLaden.mit) entwertungenLaden = K3Daten.finanzdatenEntwertungenLaden.mit;
                else entwertungenLaden = K3Daten.finanzdatenEntwertungenLaden.ohne;

                if (MainProps.FinanzdatenPerJahrAlsStandardLaden == CProperties.finanzdatenLadenMitJahresverhalten.jeSchuljahr) jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.jeSchuljahr;
                else if (MainProps.FinanzdatenPerJahrAlsStandardLaden == CProperties.finanzdatenLadenMitJahresverhalten.jeKalenderjahr) jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.jeKalenderjahr;
                else jahresverhalten = K3Daten.finanzdatenLadenMitJahresverhalten.ohne;


                // The worker mode is on only for this cash load and is switched off right after
                // it.
                K3Daten.Data.CashLoaders.Instance().UseWorker = true;
                K3Daten.Data.CashLoaders.Instance().loadCashTermine(jahresverhalten, entwertungenLaden, 0, splashScreenManager1, false);
                K3Daten.Data.CashLoaders.Instance().UseWorker = false;

                this.Cursor = Cursors.Default;
                #endregion

                #region Emails
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Emailswerdensynchronisiert);
                // Email synchronisation gets its own new session from globaleWerte's dbConnect
                // before the emails are copied into the database.
                K3Daten.eMailProcessing.SessionToUse = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession();
                K3Daten.eMailProcessing.copyEmailsToDatabase(false);
                #endregion

                // After load, GuidInternalCourses is overwritten with a fixed value, so the loaded
                // value never survives the start-up.
                publicProperties.Instance().load();

                MITETOR.classes.publicProperties.Instance().PropertiesClass.GuidInternalCourses = "7b485d9a-b6d8-40f8-a245-9379043e0095";

                #region Tac text edit

                CHelperClasses.setPropsTextEdit();

                #endregion

                this.Cursor = Cursors.Default;
                splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_Oberflaechewirdvorbereitet);
                // The course leader and co-leader names are added to the dictionary before the
                // main metro view starts.
                K3Daten.Data.centralTempDataStore.Instance().AddCoursleaderNamesToDictionary();
                K3Daten.Data.centralTempDataStore.Instance().AddCoCoursleaderNamesToDictionary();


                frmMetroMain1.startMetroMain();


                // The video content data is fetched at start only when the user's properties ask
                // for it.
                if (UserPropertiesFile.NutzeVideoContentSchnittstelleBeiProgrammstart)
                {
                    splashScreenManager1.SetWaitFormDescription(TranslationStrings.TLS_VideoContentAbgleich);
                    CommonFormatsAndInterfaces.IMS.GetIMSData();
                }



                if (K3Daten.HelperClassStreamHelper.WebIsConnected(false))
                {
                    frmMetroMain1.useWebShop = this.useWebShop;
                    frmMetroMain1.dbConnectWeb = dbConnectWeb;
                    K3Daten.globaleWerte.Instance().NutzeWebShop = useWebShop;
                    K3Daten.globaleWerte.Instance().WebConnect = dbConnectWeb;
                }
                else
                {
                    frmMetroMain1.useWebShop = this.useWebShop;
                    frmMetroMain1.dbConnectWeb = dbConnectWeb;
                    K3Daten.globaleWerte.Instance().NutzeWebShop = useWebShop;
                    K3Daten.globaleWerte.Instance().WebConnect = dbConnectWeb;
                }

                #region Herausgabe der Daten


                // Publishes the basic texts and the final connection through globaleWerte for the
                // rest of the program.
                K3Daten.globaleWerte.Instance().dsLegacy = dsLegacy;
                K3Daten.globaleWerte.Instance().dbConnect = dbconnect;

                setUserPropertyFileRights();
                // Closes the wait form for the last time. The remaining steps run without it.
                splashScreenManager1.CloseWaitForm();


                timerDatenUeberwachung.Enabled = true;

                #region Kontenrahmen

                #region Standard


                // The standard chart of accounts is read with BinaryFormatter from
                // xml\Kontenrahmen.Standard, without a binder. A missing file gives an empty one.
                string fileAddressStandard = Path.Combine(streamHelper.AssemblyDirectory, "xml\\Kontenrahmen.Standard");
                FileInfo fStandard = new FileInfo(fileAddressStandard);


                if (fStandard.Exists)
                {
                    using (Stream stream = File.Open(fileAddressStandard, FileMode.Open, FileAccess.Read))
                    {
                        bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen = (KursOrganizer.CKontenRahmen)bformatter.Deserialize(stream);
                        stream.Close();
                    }
                }
                else
                {
                    BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen = new KursOrganizer.CKontenRahmen();
                }
                #endregion
                #region Abacus
                // The files of the Abacus interface are read only when AbacusSchnittstelle is set.
                // Each missing file is replaced by a new, empty object.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.AbacusSchnittstelle))
                { 
                
                    string abacusFilesAddress = Path.Combine(streamHelper.AssemblyDirectory, "abacus\\abacus.pop");
                    FileInfo fAbacus = new FileInfo(abacusFilesAddress);

                    if (fAbacus.Exists)
                    {
                        using (Stream stream = File.Open(abacusFilesAddress, FileMode.Open))
                        {
                            bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            BuchhaltungsschnittstellenPersistentConfiguration.AbacusSchittstellenConfig = (AbacusSchnittstelle.PropertiesForAbacus)bformatter.Deserialize(stream);
                            stream.Close();
                        }
                    }
                    else
                    {
                        BuchhaltungsschnittstellenPersistentConfiguration.AbacusSchittstellenConfig = new AbacusSchnittstelle.PropertiesForAbacus();
                    }


                    string fileAddressAbacus = Path.Combine(streamHelper.AssemblyDirectory, "abacus\\KontenrahmenAbacus.Standard");
                    FileInfo fAbacusKr = new FileInfo(fileAddressAbacus);


                    if (fAbacusKr.Exists)
                    {
                        using (Stream stream = File.Open(fileAddressAbacus, FileMode.Open))
                        {
                            bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            BuchhaltungsschnittstellenPersistentConfiguration.AbacusKontenrahmenConfig = (AbacusSchnittstelle.CKontenRahmen)bformatter.Deserialize(stream);
                            stream.Close();
                        }
                    }
                    else
                    {
                        BuchhaltungsschnittstellenPersistentConfiguration.AbacusKontenrahmenConfig = new AbacusSchnittstelle.CKontenRahmen();
                    }
                }
                #endregion
                #region Datev
                // The Datev files are read only when a licence key is set. With several organiser
                // addresses enabled for the accounting interfaces, the per-organiser branch runs.
                // Otherwise the single pair of files below is used.
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.DatevLizenzschlüssel))
                {

                    string datevFileAddress = Path.Combine(streamHelper.AssemblyDirectory, "datev\\datev.pop");
                    string datevFileAddressWithName = Path.Combine(streamHelper.AssemblyDirectory, "datev\\datev{0}.pop");

                    FileInfo fDatev = new FileInfo(Path.Combine(streamHelper.AssemblyDirectory, "datev\\datev.pop"));
                    string datevKontenrahmenFileAddressWithName = Path.Combine(streamHelper.AssemblyDirectory, "datev\\KontenrahmenDatev{0}.Standard");
                    string datevKontenrahmenFileAddress = Path.Combine(streamHelper.AssemblyDirectory, "datev\\KontenrahmenDatev.Standard");


                    Dictionary<tblTeilnehmer, string> dictKr = new Dictionary<tblTeilnehmer, string>();
                    Dictionary<tblTeilnehmer, string> dictDatev = new Dictionary<tblTeilnehmer, string>();


                    if (publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.nutzen && publicProperties.Instance().PropertiesClass.BWLNutzeVeranstalterAuswahlBeiBuchhaltungsschnittstellen)
                    {
                        XPQuery<tblTeilnehmer> loader = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                        var veranstalters = from c in loader
                                            where c.isVeranstalter == true
                                            select c;

                        // Only with more than one organiser are per-organiser files read. With one
                        // or none, this branch loads nothing and leaves the Datev configuration
                        // unset.
                        if (veranstalters.Count() > 1)
                        {

                            foreach (tblTeilnehmer veranstalter in veranstalters)
                            {
                                // The file names are the organiser's DisplayName put into the
                                // templates. For example, DisplayName "Nord" gives
                                // datev\datevNord.pop and datev\KontenrahmenDatevNord.Standard.
                                string veranstalterAddressDatev = string.Format(datevFileAddressWithName, veranstalter.DisplayName);
                                string veranstalterAddressKr = string.Format(datevKontenrahmenFileAddressWithName, veranstalter.DisplayName);

                                dictDatev.Add(veranstalter, veranstalterAddressDatev);
                                dictKr.Add(veranstalter, veranstalterAddressKr);


                            }




                            foreach (KeyValuePair<tblTeilnehmer, string> kvp in dictDatev)
                            {
                                FileInfo fDatev2 = new FileInfo(kvp.Value);

                                if (fDatev2.Exists)
                                {
                                    using (Stream stream = File.Open(kvp.Value, FileMode.Open))
                                    {
                                        bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                        // Each file that exists is added to the dictionary under
                                        // the organiser's DisplayName. Two organisers with the
                                        // same DisplayName make Add throw.
                                        // DatevSchnittstellenConfig is left holding the last one
                                        // read.
                                        BuchhaltungsschnittstellenPersistentConfiguration.DatevSchnittstellenConfig = (DatevSchnittstelle.PropertiesForDatev)bformatter.Deserialize(stream);

                                        BuchhaltungsschnittstellenPersistentConfiguration.DatevDictionary.Add(kvp.Key.DisplayName, BuchhaltungsschnittstellenPersistentConfiguration.DatevSchnittstellenConfig);

                                        stream.Close();
                                    }
                                }
                                else
                                {
                                    // A missing file only resets DatevSchnittstellenConfig to a
                                    // new object. Nothing is added to the dictionary for that
                                    // organiser.
                                    BuchhaltungsschnittstellenPersistentConfiguration.DatevSchnittstellenConfig = new DatevSchnittstelle.PropertiesForDatev();
                                }
                            }

                            foreach (KeyValuePair<tblTeilnehmer, string> kvp in dictKr)
                            {
                                FileInfo fDatevkr = new FileInfo(kvp.Value);

                                if (fDatevkr.Exists)
                                {
                                    using (Stream stream = File.Open(kvp.Value, FileMode.Open))
                                    {
                                        bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                        // Same pattern for the charts of accounts. Each existing
                                        // file goes into DatevKontenrahmenDictionary under the
                                        // DisplayName, and DatevKontenrahmenConfig keeps the last
                                        // one read or a new one.
                                        BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig = (DatevSchnittstelle.CKontenRahmen)bformatter.Deserialize(stream);

                                        BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenDictionary.Add(kvp.Key.DisplayName, BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig);

                                        stream.Close();
                                    }
                                }
                                else
                                {
                                    BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig = new DatevSchnittstelle.CKontenRahmen();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-configuration case: datev\datev.pop and
                        // datev\KontenrahmenDatev.Standard are read when present, and a missing
                        // file gives a new, empty object.
                        FileInfo fDatev2 = new FileInfo(datevFileAddress);

                        if (fDatev2.Exists)
                        {
                            using (Stream stream = File.Open(datevFileAddress, FileMode.Open))
                            {
                                bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                BuchhaltungsschnittstellenPersistentConfiguration.DatevSchnittstellenConfig = (DatevSchnittstelle.PropertiesForDatev)bformatter.Deserialize(stream);
                                stream.Close();
                            }
                        }
                        else
                        {
                            BuchhaltungsschnittstellenPersistentConfiguration.DatevSchnittstellenConfig = new DatevSchnittstelle.PropertiesForDatev();
                        }

                        datevKontenrahmenFileAddress = Path.Combine(streamHelper.AssemblyDirectory, "datev\\KontenrahmenDatev.Standard");
                        FileInfo fDatevkr = new FileInfo(datevKontenrahmenFileAddress);


                        if (fDatevkr.Exists)
                        {
                            using (Stream stream = File.Open(datevKontenrahmenFileAddress, FileMode.Open))
                            {
                                bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig = (DatevSchnittstelle.CKontenRahmen)bformatter.Deserialize(stream);
                                stream.Close();
                            }
                        }
                        else
                        {
                            BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig = new DatevSchnittstelle.CKontenRahmen();
                        }
                    }
                }

                #endregion
                #endregion
                #region SetRoles

                if (Datenbank.Login.frm_login.Instance().isKursleiter)
                {
                    bool blnMehrAlseigeneKurse, blnMehrAlsEigenenTeilnehmer;

                    // Both flags are the inverse of the rights. darf gives false and anything else
                    // gives true, and handleTrainerSichten receives them with the leader's ID.
                    if (UserPropertiesFile.KursleitermehrAlsEigeneKontaktausKursenSehen == UserProperties.Rechte.darf) blnMehrAlsEigenenTeilnehmer = false;
                    else blnMehrAlsEigenenTeilnehmer = true;

                    if (UserPropertiesFile.KursleiterMehrAlsEigeneKursAnzeigen == UserProperties.Rechte.darf) blnMehrAlseigeneKurse = false;
                    else blnMehrAlseigeneKurse = true;

                    K3Daten.Data.centralTempDataStore.Instance().handleTrainerSichten(Datenbank.Login.frm_login.Instance().KursleiterID, blnMehrAlseigeneKurse, blnMehrAlsEigenenTeilnehmer);
                }

                // Regional leaders get the course coordinators of their region schema loaded.
                if (Datenbank.Login.frm_login.Instance().isGebietsleiter) K3Daten.Data.centralTempDataStore.Instance().loadKurskoordinatoren(Datenbank.Login.frm_login.Instance().GebietsSchema);


                #endregion


                // The connection-check timer starts here. A configured 0 ms becomes 30000 ms,
                // while for example 5000 stays 5000.
                timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
                timer.Enabled = true;
                if (MainProps.VerbindungZurDBUeberpruefenInMillisek == 0) timer.Interval = 30000;
                else timer.Interval = MainProps.VerbindungZurDBUeberpruefenInMillisek;

                timerDatenUeberwachung.Enabled = true;
                // The data-monitoring interval has a floor of 1200000 ms. For example, 600000 is
                // raised to 1200000, and 1800000 is kept.
                if (MainProps.UpdateIntervallMultiUser < 1200000) timerDatenUeberwachung.Interval = 1200000;
                else timerDatenUeberwachung.Interval = MainProps.UpdateIntervallMultiUser;

                // webSession is no longer used: it is disconnected, its identity map cleared and
                // the session disposed. Everything after this uses XpoDefault.Session or
                // dbconnect.
                webSession.Disconnect();
                webSession.DropIdentityMap();

                webSession.Dispose();


                // An empty salutation table in the basic texts shows the restart message.
                if (dsLegacy.Tables["Anrede"].Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(K3Daten.TranslationStrings.TLS_Neustarten);
                }

                // Guarantees at least one user group by adding "Administration" when the global
                // list is empty.
                if (publicProperties.Instance().PropertiesClass.UserGroupNamesGlobal.Count == 0) publicProperties.Instance().PropertiesClass.UserGroupNamesGlobal.Add("Administration");

                #region Multicourses

                XPQuery<tblTeilnehmer> loaderMc = new XPQuery<tblTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

                var veranstalter1 = from c in loaderMc
                                    where c.isVeranstalter == true
                                    select c;

                // Extra organiser connections are built only when several organiser addresses and
                // their web profiles are enabled and more than one organiser exists.
                if (MainProps.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.nutzen && veranstalter1.Count() > 1 && MainProps.BWLVeranstalterWebprofileNutzen)
                {
                    foreach (tblTeilnehmer ct in veranstalter1)
                    {
                        CBenutzerkonto benutzerKonto = null;
                        if (ct.webSiteConnectionForDifferentOrganisations != null)
                        {

                            using (System.IO.MemoryStream ms5 = new System.IO.MemoryStream(ct.webSiteConnectionForDifferentOrganisations))
                            {
                                ms5.Position = 0;
                                bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                bformatter.Binder = new ProgramTypesBinder();
                                benutzerKonto = (CBenutzerkonto)bformatter.Deserialize(ms5);
                                ms5.Close();

                                if (benutzerKonto != null)
                                {
                                    // Each organiser with stored connection bytes gets a MySQL
                                    // connection from its deserialised profile, whatever
                                    // DatenbankTyp that profile names. The connection is
                                    // registered under the organiser's TNID.
                                    Datenbank.DBAL.CDBAL dbconnectmultiCourse = new Datenbank.MySQL.CMySQL(benutzerKonto.ServerAdresse, benutzerKonto.Datenbankname, benutzerKonto.Benutzername, benutzerKonto.Passwort, string.Empty, benutzerKonto.abweichenderPort);
                                    MITETOR.classes.webConnectionStore.webConnectionsDict.Add(ct.TNID, dbconnectmultiCourse);

                                    try
                                    {
                                        // A failing session only shows TLS_DBVerbindungFehler with
                                        // the organiser's name. The connection added to
                                        // webConnectionsDict just before stays registered.
                                        Session s = new Session(dbconnectmultiCourse.dbSessionDL(false));
                                        MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Add(ct, s);
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(K3Daten.TranslationStrings.TLS_DBVerbindungFehler, ex.Message, ct.DisplayName));
                                    }

                                }

                            }
                        }
                    }
                }
                #endregion

                setMWSTRegelInKursPool();

                K3Daten.nations.fillNationsList();
                classes.formControl.mainForm = this;
                CHelperClasses.getCourseTarifeWithoutDates();
                if (MainProps.K3InternalPWD != "<internal-password>") publicProperties.Instance().PropertiesClass.K3InternalUse = false;
                else publicProperties.Instance().PropertiesClass.K3InternalUse = true;

                // From here on, these helpers all work on XpoDefault.Session.
                K3Daten.BookingMethods.SessionToUse = DevExpress.Xpo.XpoDefault.Session;
                K3Daten.Data.centralTempDataStore.SessionToUse = DevExpress.Xpo.XpoDefault.Session;
                K3Daten.XPOExtensions.SessionToUse = DevExpress.Xpo.XpoDefault.Session;

                // A one-time conversion guarded by the "AppointmentConverter" document. When the
                // document is missing, internal appointments are converted and the marker is
                // saved, so later starts skip this step.
                centralStorageEngine appointmentConverterStorageEngine = dbconnect.GetNewSession().FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "AppointmentConverter"));

                if (appointmentConverterStorageEngine == null)
                {
                    CHelperClasses.ConvertInternalAppoinmentsToProjectAppointments(dbconnect.GetNewSession());
                    centralStorageEngine m3 = new centralStorageEngine()
                    {
                        DocName = "AppointmentConverter",
                        VersionsID = 0
                    };

                    m3.Save();
                }

                MITETOR.Word.InitDictionarySpellchecker.InitSpellChecker();

                // The style handler is attached before InitLookAndFeelSetting turns false. Style
                // changes from now on are handled as user changes.
                UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;

                InitLookAndFeelSetting = false;

                // Ends the skip mode switched on after login.
                K3Daten.HelperClassStreamHelper.SkipChangesOnStartup = false;
                K3Daten.XPOExtensions.SkipChangesOnStartup = false;

                // NutzeMoodle is switched off for this run when the host cannot be reached or no
                // client can be created.
                if (publicProperties.Instance().PropertiesClass.NutzeMoodle)
                {
                    if (K3Daten.streamHelper.WebSiteCanConnect(publicProperties.Instance().PropertiesClass.MoodleHostURI))
                    {
                        MoodleWrapper.MoodleClient wo = CHelperClassesMoodle.moodleClient;

                        if (wo == null) publicProperties.Instance().PropertiesClass.NutzeMoodle = false;
                    }
                    else
                    {
                        publicProperties.Instance().PropertiesClass.NutzeMoodle = false;
                    }
                }

                K3Daten.globaleWerte.Instance().SuperMailerIsActive = MainProps.SuperMailerIsActive;

                #endregion
            }
        }
    }
}
