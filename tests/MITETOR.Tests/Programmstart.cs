using System;
using System.IO;
using System.Linq;
using Datenbank.DBAL;
using Datenbank.Login;
using Datenbank.MySQL;
using DevExpress.Xpo;
using K3Daten;
using MITETOR.classes;
using XmlFiles;
using Xunit;

// The screens share one WinForms thread state: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MITETOR.Tests
{
    /// <summary>
    /// What Main and MainFrm do behind the licence check, once for all tests of the collection
    /// "Programm": the culture of the start argument de-DE, the profile named in
    /// xml\persistent.xml, CMySQL on it with the seed, the login typed into frm_login and looked up
    /// in tbl_login as selectUser does, the login state stored, then the database profile of the
    /// login (here: the same server, database mitetor_test, emptied at start) connected as
    /// setdbConnect does.
    /// </summary>
    public class Programmstart
    {
        /// <summary>The test database: mitetor_test, or the one MITETOR_TEST_DB names (runs side by side).</summary>
        public static readonly string Datenbank = Environment.GetEnvironmentVariable("MITETOR_TEST_DB") ?? "mitetor_test";

        public readonly SettingsFile Settings;
        public readonly tbl_login Benutzer;
        public readonly Guid SitzungsGuid;
        public readonly CDBAL Verbindung;
        /// <summary>The web shop's database (web registrations, baskets): on this server, the test database's name with "_web".</summary>
        public readonly CDBAL WebVerbindung;

        public Programmstart()
        {
            LocalizationHelper.SetCurrentCulture(new[] { "de-DE" });
            Settings = new SettingsFileReader().GetSettingsFile(new PersistentSettingFileReader().GetProfileName());
            CDBAL dbConnectInit = new CMySQL(Settings.GetServerNameAlternative, Settings.GetDatabase(), Settings.GetDbUser(), Settings.GetDbPassword(), Settings.GetMediaDatabase(), Settings.GetDbPort());
            Session webSession = new Session(dbConnectInit.dbSessionDL());
            webSession.ExecuteQuery(File.ReadAllText(Path.Combine(SettingsFileReader.XmlDirectory, "seed.sql")));
            webSession.ExecuteQuery("DROP DATABASE IF EXISTS " + Datenbank);

            frm_login pLogin = frm_login.Instance();
            pLogin.Setup(Lokalisierung.ImportLokal.CImportLocal.Instance().ImportGlobals("Form_Login"), "admin", globaleWerte.Instance().Produktname);
            pLogin.Controls["txtPwd"].Text = "admin";
            Benutzer = new XPQuery<tbl_login>(webSession).Where(c => c.Passwort.Equals(pLogin.get_pwd) && c.Loginname.Equals(pLogin.get_user)).FirstOrDefault();
            login_helper.UserDictionary[System.Diagnostics.Process.GetCurrentProcess().SessionId.ToString()] = Benutzer.Loginname;
            globaleWerte.Instance().loggedInUser = Benutzer.Loginname;
            pLogin.User = Benutzer.Loginname;
            SitzungsGuid = Guid.Parse(streamHelper.getGuid());
            loginStates sessionProperty = new loginStates(webSession);
            sessionProperty.LoginName = pLogin.User;
            sessionProperty.LoginTime = DateTime.Now;
            sessionProperty.UserSession = SitzungsGuid;
            sessionProperty.Save();

            PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto
            {
                DatenbankTyp = CBenutzerkonto.Datenbanken.MySQL,
                ServerAdresse = Settings.GetServerName(),
                abweichenderPort = Settings.GetDbPort(),
                Datenbankname = Datenbank,
                Benutzername = Settings.GetDbUser(),
                Passwort = Settings.GetDbPassword(),
                MediaDataBase = Settings.GetMediaDatabase(),
            };
            CBenutzerkonto profil = PersistentClassStorage.Datenbankprofil1;
            Verbindung = new CMySQL(profil.ServerAdresse, profil.Datenbankname, profil.Benutzername, profil.Passwort, profil.MediaDataBase, profil.abweichenderPort);
            // A new database gets the first login of the seed, as the database the settings name.
            Verbindung.GetNewSession().ExecuteQuery(File.ReadAllText(Path.Combine(SettingsFileReader.XmlDirectory, "seed.sql")));
            XpoDefault.DataLayer = Verbindung.DataLayer;
            XpoDefault.Session = Verbindung.GetNewSession();
            XpoDefault.Session.LockingOption = LockingOption.None;
            XpoDefault.Session.IdentityMapBehavior = IdentityMapBehavior.Strong;
            globaleWerte.Instance().dbConnect = Verbindung;
            // MainFrm hands the web profile's connection on (WebConnect = dbConnectWeb); the web
            // registration screens read the web database through it. Emptied at start too.
            webSession.ExecuteQuery("DROP DATABASE IF EXISTS " + Datenbank + "_web");
            WebVerbindung = new CMySQL(profil.ServerAdresse, Datenbank + "_web", profil.Benutzername, profil.Passwort, profil.MediaDataBase, profil.abweichenderPort);
            globaleWerte.Instance().WebConnect = WebVerbindung;
            // setProps: the settings go to the booking helpers too.
            CHelperClasses.MainProps = publicProperties.Instance().PropertiesClass;
            K3Daten.Data.centralTempDataStore.loadFieldList();
            dbConnectHelper.Instance().initUst(7, 19, Verbindung);
        }

        /// <summary>
        /// The login of the user in the data database with the given rights, as the user accounts
        /// screen keeps them (binary and JSON), and read as the login does (Benutzerrechte). Screens
        /// that read the rights from the login record (the finance screen) find them there.
        /// </summary>
        public tbl_login MitRechten(Action<KursOrganizer.UserProperties> rechte = null)
        {
            tbl_login login = new XPQuery<tbl_login>(XpoDefault.Session).FirstOrDefault(l => l.Loginname == Benutzer.Loginname)
                ?? new tbl_login(XpoDefault.Session) { Loginname = Benutzer.Loginname, Passwort = Benutzer.Passwort };
            var eigenschaften = new KursOrganizer.UserProperties();
            rechte?.Invoke(eigenschaften);
            login.PropertiesFile = Benutzerrechte.Schreiben(eigenschaften);
            login.SetUserPropertiesJson(eigenschaften);
            login.Save();
            Benutzerrechte.Instance().load(login.PropertiesFile);
            return login;
        }

        /// <summary>A session on a connection of its own: it reads what the program stored in the database.</summary>
        public Session AusDerDatenbank()
        {
            CBenutzerkonto profil = PersistentClassStorage.Datenbankprofil1;
            return new CMySQL(profil.ServerAdresse, profil.Datenbankname, profil.Benutzername, profil.Passwort, profil.MediaDataBase, profil.abweichenderPort).GetNewSession();
        }
    }

    [CollectionDefinition("Programm")]
    public class ProgrammSammlung : ICollectionFixture<Programmstart>
    {
    }
}
