using System.Linq;
using Datenbank.MySQL;
using DevExpress.Xpo;
using K3Daten;
using Xunit;

namespace MITETOR.Tests
{
    [Collection("Programm")]
    public class LoginTests
    {
        readonly Programmstart start;

        public LoginTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>
        /// The start behind the licence check (Programmstart) finds the seeded login of the shipped
        /// profile and stores its login state; a wrong password finds no login.
        /// </summary>
        [Fact]
        public void ShippedProfileFindsTheSeededLoginAndStoresItsLoginState()
        {
            Assert.Equal("MySQL", start.Settings.GetServerType());
            Assert.Equal("admin", start.Benutzer.Loginname);
            Assert.Equal("admin", login_helper.GetUser);

            var andereVerbindung = new CMySQL(start.Settings.GetServerNameAlternative, start.Settings.GetDatabase(), start.Settings.GetDbUser(), start.Settings.GetDbPassword(), start.Settings.GetMediaDatabase(), start.Settings.GetDbPort());
            Session session = andereVerbindung.GetNewSession();
            loginStates gespeichert = new XPQuery<loginStates>(session).FirstOrDefault(c => c.UserSession == start.SitzungsGuid);
            Assert.NotNull(gespeichert);
            Assert.Equal("admin", gespeichert.LoginName);
            Assert.Null(new XPQuery<tbl_login>(session).Where(c => c.Passwort.Equals("falsch") && c.Loginname.Equals("admin")).FirstOrDefault());
        }
    }
}
