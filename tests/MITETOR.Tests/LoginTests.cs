using System;
using System.IO;
using System.Linq;
using Datenbank.DBAL;
using Datenbank.MySQL;
using DevExpress.Xpo;
using K3Daten;
using XmlFiles;
using Xunit;

namespace MITETOR.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// What MainFrm does behind the licence check: the profile named in xml\persistent.xml,
        /// CMySQL on it, the login looked up in tbl_login as selectUser does, and the login state
        /// stored.
        /// </summary>
        [Fact]
        public void ShippedProfileFindsTheSeededLoginAndStoresItsLoginState()
        {
            SettingsFile settings = new SettingsFileReader().GetSettingsFile(new PersistentSettingFileReader().GetProfileName());
            Assert.Equal("MySQL", settings.GetServerType());
            CDBAL dbConnectInit = new CMySQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
            Session webSession = new Session(dbConnectInit.dbSessionDL());
            webSession.ExecuteQuery(File.ReadAllText(Path.Combine(SettingsFileReader.XmlDirectory, "seed.sql")));

            XPQuery<tbl_login> login = new XPQuery<tbl_login>(webSession);
            tbl_login selLoginUser = login.Where(c => c.Passwort.Equals("admin") && c.Loginname.Equals("admin")).FirstOrDefault();
            Assert.NotNull(selLoginUser);
            Assert.Null(login.Where(c => c.Passwort.Equals("falsch") && c.Loginname.Equals("admin")).FirstOrDefault());

            Guid sessionGuid = Guid.NewGuid();
            loginStates sessionProperty = new loginStates(webSession);
            sessionProperty.LoginName = selLoginUser.Loginname;
            sessionProperty.LoginTime = DateTime.Now;
            sessionProperty.UserSession = sessionGuid;
            sessionProperty.Save();

            CDBAL andereVerbindung = new CMySQL(settings.GetServerNameAlternative, settings.GetDatabase(), settings.GetDbUser(), settings.GetDbPassword(), settings.GetMediaDatabase(), settings.GetDbPort());
            loginStates gespeichert = new XPQuery<loginStates>(andereVerbindung.GetNewSession()).FirstOrDefault(c => c.UserSession == sessionGuid);
            Assert.NotNull(gespeichert);
            Assert.Equal("admin", gespeichert.LoginName);
        }
    }
}
