/*
 * Tests what the main form does at start-up and shutdown. The form stops at the licence check when
 * the serial prompt is cancelled, and the steps it would run after that check are driven one at a
 * time through its private members. Abgewiesen builds that stopped form, Rufe calls its private
 * methods by reflection, ImNeuenProfil points the default XPO session at a throwaway MySQL
 * database for steps that write, and Verwaltungsseite hosts the administration page so its tiles
 * can be clicked. Every test restores any shared singleton, static field or navigation host it
 * changes, because the tests in the "Programm" collection run against one shared start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using KursOrganizer;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>
    /// The start: the main form stops at the licence check; what it does behind the check
    /// is driven through its own members on a main form that stopped there.
    /// </summary>
    [Collection("Programm")]
    public class StartTests
    {
        /// <summary>
        /// The shared start of the "Programm" collection. It supplies the tests' database
        /// connection, the logged-in login and fresh sessions on the test database.
        /// </summary>
        readonly Programmstart start;

        /// <summary>
        /// xUnit passes the collection's Programmstart instance to this constructor, so each test
        /// object works on the same started program.
        /// </summary>
        public StartTests(Programmstart start)
        {
            this.start = start;
        }

        /// <summary>A main form as the start leaves it when the serial prompt is cancelled.</summary>
        static MainFrm Abgewiesen(out List<string> dialoge)
        {
            // Assigned inside the lambda, so the form exists only after MitDialogen has run the
            // constructor with the serial prompt answered.
            MainFrm haupt = null;
            // The false argument and the Cancel answer to every dialog raised during construction
            // leave the form stopped at the licence check. The returned list holds the dialogs
            // that appeared, which the first test asserts.
            dialoge = MitDialogen(() => haupt = new MainFrm(false), DialogResult.Cancel);
            // The constructor leaves the splash wait form open. It is closed here so later steps
            // and dialogs are not covered by it.
            Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(haupt, "splashScreenManager1").CloseWaitForm();
            return haupt;
        }

        /// <summary>
        /// Calls any instance or static member, public or not, by name. If no method matches,
        /// GetMethod returns null and the call fails with a NullReferenceException. If overloads
        /// share the name, it throws AmbiguousMatchException.
        /// </summary>
        static object Rufe(object ziel, string methode, params object[] argumente)
        {
            try
            {
                return ziel.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(ziel, argumente);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps whatever the called method throws. Rethrowing the inner
                // exception lets tests and xUnit see the method's own exception type and message.
                throw e.InnerException;
            }
        }

        [Fact]
        public void WithoutASerialTheStartAsksForOneAndCancellingRefusesBeforeTheLogin()
        {
            // The folder next to the test assembly where the start would write its licence files.
            string xml = Path.Combine(streamHelper.AssemblyDirectory, "xml");
            using (MainFrm haupt = Abgewiesen(out var dialoge))
            {
                // Only the serial prompt appears. Cancelling it ends the start before any login
                // dialog or database step.
                Assert.Equal(new[] { "Seriennummer" }, dialoge);
                // pLogin and dbconnect are the login dialog and the connection. Both stay null
                // because the start never reached them.
                Assert.Null(Feld<object>(haupt, "pLogin"));
                Assert.Null(Feld<object>(haupt, "dbconnect"));
                // The tile control on the main page is disabled, so none of the hub's functions
                // can be opened without a licence.
                Assert.False(Feld<Control>(Feld<Control>(haupt, "frmMetroMain1"), "tileControl1").Enabled);
            }
            // A refused start must not leave a key, check or serial file behind in the xml folder.
            foreach (string datei in new[] { "bypass.key", "chk", "sn.sn" })
                Assert.False(File.Exists(Path.Combine(xml, datei)), datei);
        }

        [Fact]
        public void SelectUserTakesTheLoginsRightsAndCourseLeadersAndRecordsTheLogin()
        {
            // A session on the test database. The persons and the login below are written through
            // it, so selectUser can find them.
            Session web = start.Verbindung.GetNewSession();
            var leiterin = new tblTeilnehmer(web) { DisplayName = "Lea Leiter" };
            leiterin.Save();
            // A deputy course leader, linked to the leader by GroupIndex set to the leader's TNID.
            var vertretung = new tblTeilnehmer(web) { DisplayName = "Vera Vertretung", GroupIndex = leiterin.TNID };
            vertretung.Save();
            // A record that also points to the leader but whose Reference is its own TNID. The
            // assertion on KursleiterID shows it is not counted as a course leader.
            var selbst = new tblTeilnehmer(web) { DisplayName = "Lea privat", GroupIndex = leiterin.TNID };
            selbst.Save();
            // TNID is only assigned by the first Save, so the self-reference needs a second save.
            selbst.Reference = selbst.TNID;
            selbst.Save();
            var rechte = new UserProperties { Mitgliedschaft = UserProperties.Rechte.aus };
            // The rights are stored serialized through Benutzerrechte.Schreiben, the same form
            // selectUser reads back into UserPropertiesFile.
            new tbl_login(web) { Loginname = "lea", Passwort = "geheim", isKursleiter = true, InstitutKuerzel = "LL", LinkToAdresses = leiterin, PropertiesFile = Benutzerrechte.Schreiben(rechte), GebietsInformation = "Nord;" }.Save();

            // frm_login.Instance() is shared by the whole program. Everything set on it here is
            // reset in the finally block so later tests see the start's own login.
            var anmeldung = Datenbank.Login.frm_login.Instance();
            string sitzung = System.Diagnostics.Process.GetCurrentProcess().SessionId.ToString();
            // The session GUID of the start's login. selectUser replaces it, and the finally block
            // puts it back.
            Guid vorher = K3Daten.Data.centralTempDataStore.Instance().SessionGuidLoggedInUser;
            using (MainFrm haupt = Abgewiesen(out _))
            {
                // What the start does behind the check: the login dialog, answered with the new login.
                typeof(MainFrm).GetField("pLogin", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(haupt, anmeldung);
                // The dialog is prepared with the login name and then the password field is filled
                // in, as a user would type them.
                anmeldung.Setup(new Dictionary<string, string>(), "lea", "");
                anmeldung.Controls["txtPwd"].Text = "geheim";
                // The entry for this Windows session is removed so the assertion below can only
                // pass if selectUser wrote it.
                login_helper.UserDictionary.Remove(sitzung);
                try
                {
                    // The null and the session are the arguments selectUser takes. It answers with
                    // the login it accepted.
                    var benutzer = (tbl_login)Rufe(haupt, "selectUser", null, web);

                    Assert.Equal("lea", benutzer?.Loginname);
                    Assert.Equal(UserProperties.Rechte.aus, Feld<UserProperties>(haupt, "UserPropertiesFile").Mitgliedschaft);
                    // The dialog keeps the login's name, institute, course-leader flag and the
                    // leader's TNID as the logged-in course leader.
                    Assert.Equal(("lea", "LL", true, leiterin.TNID), (anmeldung.User, anmeldung.Institut, anmeldung.isKursleiter, anmeldung.KursleiterIDLoggedInUSer));
                    // The leader and the deputy are the course leaders, in that order. The
                    // self-referencing record is left out.
                    Assert.Equal(new[] { leiterin.TNID, vertretung.TNID }, anmeldung.KursleiterID);
                    // The login's area text is read into the area schema, so "Nord" appears in it.
                    Assert.Contains("Nord", anmeldung.GebietsSchema);
                    Assert.Equal(("lea", "lea"), (globaleWerte.Instance().loggedInUser, login_helper.UserDictionary[sitzung]));
                    // A loginStates row is looked up by the session GUID selectUser set. Finding
                    // it shows the login was recorded in the database.
                    var eintrag = start.AusDerDatenbank().FindObject<loginStates>(new DevExpress.Data.Filtering.BinaryOperator("UserSession", K3Daten.Data.centralTempDataStore.Instance().SessionGuidLoggedInUser));
                    Assert.Equal("lea", eintrag?.LoginName);
                }
                finally
                {
                    // Restores the shared state to the start's own login. The Setup call and the
                    // password text reset the dialog's fields, and the later assignments clear
                    // what selectUser filled in.
                    login_helper.UserDictionary[sitzung] = start.Benutzer.Loginname;
                    globaleWerte.Instance().loggedInUser = start.Benutzer.Loginname;
                    anmeldung.Setup(new Dictionary<string, string>(), "admin", "");
                    anmeldung.Controls["txtPwd"].Text = "admin";
                    anmeldung.User = start.Benutzer.Loginname;
                    anmeldung.Institut = null;
                    anmeldung.isKursleiter = false;
                    anmeldung.KursleiterID = null;
                    anmeldung.KursleiterIDLoggedInUSer = anmeldung.LoggedInUserTNID = 0;
                    anmeldung.GebietsSchema = null;
                    K3Daten.Data.centralTempDataStore.Instance().SessionGuidLoggedInUser = vorher;
                }
            }
        }

        /// <summary>
        /// The start reads the entrance control settings stored for all workstations; a stored
        /// record that holds another kind of object is refused before it is built, and said so.
        /// </summary>
        [Fact]
        public void TheStartReadsTheStoredEntranceSettingsAndRefusesARecordHoldingAnotherKindOfObject()
        {
            // Serializes any object with BinaryFormatter into the bytes of a stored document, the
            // form setEWVSettings reads.
            Func<object, byte[]> binaer = o => { var ms = new MemoryStream(); new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, o); return ms.ToArray(); };
            var gespeichert = new EWVClientBindiglist();
            gespeichert.ClientConfiguration.Add(new EWVClientSettings { MACID = "00-11-22-33-44-55", Standort = "Nord", cashDeskNo = 2 });
            // A record named "EWVSettings" holds one client configuration with a MAC id, a
            // location and cash desk number 2.
            var satz = new centralStorageEngine(start.AusDerDatenbank()) { DocName = "EWVSettings", doc = binaer(gespeichert) };
            satz.Save();
            try
            {
                using (MainFrm haupt = Abgewiesen(out _))
                {
                    // A fresh property object, so after the call the client list can only hold
                    // what came from the stored record.
                    haupt.MainProps = new CProperties();
                    // A record of the expected type is read without any dialog.
                    Assert.Empty(MitDialogen(() => Rufe(haupt, "setEWVSettings")));
                    // The single configured client has the stored MAC id, location and cash desk
                    // number.
                    Assert.Equal(("00-11-22-33-44-55", "Nord", 2), haupt.MainProps.EWVclientConfigurator.Select(c => (c.MACID, c.Standort, c.cashDeskNo)).Single());

                    // The same record now holds a serialized DataSet instead of the settings list.
                    satz.doc = binaer(new System.Data.DataSet("Fremd"));
                    satz.Save();
                    // The default session may still hold the record with its old bytes. Reloading
                    // it makes the next read see the DataSet.
                    XpoDefault.Session.GetObjectByKey<centralStorageEngine>(satz.Oid).Reload();
                    // The refusal names the type it found, and it is the only dialog shown.
                    Assert.StartsWith("Type not allowed: System.Data.DataSet", Assert.Single(MitDialogen(() => Rufe(haupt, "setEWVSettings"))));
                }
            }
            finally
            {
                // Deletes the record even when an assertion failed, so other tests find no stored
                // entrance settings.
                satz.Delete();
            }
        }

        /// <summary>
        /// Runs a job on a main form stopped at the check, after setdbConnect has put the default
        /// session on a login profile of its own (a new, empty database, dropped afterwards), as the start does
        /// behind the check; afterwards the tests' connection is back.
        /// </summary>
        void ImNeuenProfil(Action<MainFrm> job)
        {
            // The profile, data layer, default session and global connection are kept, and all are
            // put back in the finally block.
            CBenutzerkonto profil = PersistentClassStorage.Datenbankprofil1;
            IDataLayer schicht = XpoDefault.DataLayer;
            Session sitzung = XpoDefault.Session;
            var verbindung = globaleWerte.Instance().dbConnect;
            // Each run gets its own database: a fixed prefix plus the first eight hex digits of a
            // new GUID.
            string datenbank = "mitetor_start_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The profile copies the server, port, user and password of the current profile but
            // names the new database. setdbConnect reads this profile.
            PersistentClassStorage.Datenbankprofil1 = new CBenutzerkonto { DatenbankTyp = CBenutzerkonto.Datenbanken.MySQL, ServerAdresse = profil.ServerAdresse, abweichenderPort = profil.abweichenderPort, Datenbankname = datenbank, Benutzername = profil.Benutzername, Passwort = profil.Passwort };
            // The session the start used before the profile was known; setdbConnect lets it go.
            XpoDefault.Session = new Session(schicht);
            using (MainFrm haupt = Abgewiesen(out _))
            {
                try
                {
                    // setdbConnect opens the profile's database and moves XpoDefault and the
                    // global connection onto it. The job then works in that database.
                    Rufe(haupt, "setdbConnect");
                    job(haupt);
                }
                finally
                {
                    // The statics are restored before the database is dropped, and while the form
                    // is still undisposed. The drop goes through the tests' own connection.
                    PersistentClassStorage.Datenbankprofil1 = profil;
                    XpoDefault.DataLayer = schicht;
                    XpoDefault.Session = sitzung;
                    globaleWerte.Instance().dbConnect = verbindung;
                    start.Verbindung.GetNewSession().ExecuteQuery("DROP DATABASE IF EXISTS " + datenbank);
                }
            }
        }

        [Fact]
        public void SetDbConnectPutsTheDefaultSessionOnTheDatabaseOfTheLoginsProfile()
        {
            // A session on the test database, used to show that nothing was written there.
            Session testDatenbank = start.AusDerDatenbank();
            ImNeuenProfil(haupt =>
            {
                var verbindung = Feld<Datenbank.DBAL.CDBAL>(haupt, "dbconnect");
                // The form's connection and the global connection are the same object.
                Assert.Same(verbindung, globaleWerte.Instance().dbConnect);
                // The default session setdbConnect leaves behind keeps objects strongly, uses no
                // locking and does not track property changes.
                Assert.Equal((IdentityMapBehavior.Strong, LockingOption.None, false), (XpoDefault.Session.IdentityMapBehavior, XpoDefault.Session.LockingOption, XpoDefault.Session.TrackPropertiesModifications));
                // Built without a session, so the object goes into XpoDefault.Session, which now
                // points at the new database.
                var person = new tblTeilnehmer { DisplayName = "Im Profil" };
                person.Save();
                // Read back through the new connection, the person is found. The next assertion
                // shows it is absent from the test database.
                Assert.Equal("Im Profil", verbindung.GetNewSession().GetObjectByKey<tblTeilnehmer>(person.TNID)?.DisplayName);
                Assert.Null(testDatenbank.FindObject<tblTeilnehmer>(new DevExpress.Data.Filtering.BinaryOperator("DisplayName", "Im Profil")));
            });
        }

        /// <summary>
        /// The one-time upgrades at start: here the correction of course and booking dates and the
        /// logins' settings as JSON; each step leaves a marker and does not run again.
        /// </summary>
        [Fact]
        public void CommonUpdatesCorrectCourseAndBookingDatesOnceAndKeepTheLoginsSettingsAsJson()
        {
            ImNeuenProfil(haupt =>
            {
                // A course, and two course dates on days 10 and 17 of the month, each from 18:00
                // to 19:30.
                var kurs = new tblKursTimelineMainEntry { GuidKursID = Guid.NewGuid(), Kursname = "Yoga", StartTimePersistent = new DateTime(2024, 3, 1) };
                kurs.Save();
                foreach (int tag in new[] { 10, 17 })
                    new tblKursTimeline { GuidKursID = kurs, StartTime = new DateTime(2024, 3, tag, 18, 0, 0), EndTime = new DateTime(2024, 3, tag, 19, 30, 0) }.Save();
                var tarif = new tblMitgliedschaft { tarifDefinition = tblMitgliedschaft.tarifArt.KursTarif };
                tarif.Save();
                var person = new tblTeilnehmer { DisplayName = "Yogi" };
                person.Save();
                // The booking covers the whole month, while the course dates span only days 10 to
                // 17.
                var buchung = new tblTarifeTeilnehmer { GuidIDFromCourse = kurs, RefIDToTarif = tarif, RefToTeilnehmer = person, FromDate = new DateTime(2024, 3, 1), ToDate = new DateTime(2024, 3, 31) };
                buchung.Save();
                // The login's rights are stored in the serialized form. The update is expected to
                // keep them as JSON in UserPropertiesJson.
                var login = new tbl_login { Loginname = "kasse", Passwort = "k", PropertiesFile = Benutzerrechte.Schreiben(new UserProperties { Standorte = UserProperties.Rechte.aus }) };
                login.Save();
                var warten = Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(haupt, "splashScreenManager1");

                // MitDialogen answers any dialog the upgrades raise. The wait form is then closed,
                // since CommonUpdates takes it as a parameter.
                MitDialogen(() => CHelperClasses.CommonUpdates(globaleWerte.Instance().dbConnect, warten, haupt));
                warten.CloseWaitForm();

                // A new session reads the stored rows rather than the objects cached by the
                // default session.
                Session db = globaleWerte.Instance().dbConnect.GetNewSession();
                var gebucht = db.GetObjectByKey<tblTarifeTeilnehmer>(buchung.AutoIDNMTeilnehmerTarife);
                // The booking now runs from the first course date at 18:00 to midnight at the
                // start of the last course date's day. The course's start moves to the first date
                // as well.
                Assert.Equal((new DateTime(2024, 3, 10, 18, 0, 0), new DateTime(2024, 3, 17)), (gebucht.FromDate, gebucht.ToDate));
                Assert.Equal(new DateTime(2024, 3, 10, 18, 0, 0), db.GetObjectByKey<tblKursTimelineMainEntry>(kurs.GuidKursID).StartTimePersistent);
                Assert.Equal(UserProperties.Rechte.aus, Newtonsoft.Json.JsonConvert.DeserializeObject<UserProperties>(db.GetObjectByKey<tbl_login>(login.id_user).UserPropertiesJson).Standorte);

                // The end is moved to a later date. If the date correction ran again, it would
                // pull the end back to day 17.
                gebucht.ToDate = new DateTime(2024, 4, 30);
                gebucht.Save();
                MitDialogen(() => CHelperClasses.CommonUpdates(globaleWerte.Instance().dbConnect, warten, haupt));
                warten.CloseWaitForm();
                // The later end survives a second run, so the correction did not repeat.
                Assert.Equal(new DateTime(2024, 4, 30), globaleWerte.Instance().dbConnect.GetNewSession().GetObjectByKey<tblTarifeTeilnehmer>(buchung.AutoIDNMTeilnehmerTarife).ToDate);
            });
        }

        /// <summary>
        /// A start with the multilingual interface on makes the dictionary's record; what the
        /// settings' dictionary then saves is in it for the next start.
        /// </summary>
        [Fact]
        public void WithTheMultilingualInterfaceTheStartMakesTheDictionaryRecordThatTheSettingsSaveTo()
        {
            // The shared dictionary and the interface setting are kept, and both are restored in
            // the outer finally block.
            var (woerterbuch, mehrsprachig) = (languageChoise.languageDictionary, CHelperClasses.MainProps.nutzeMultilingualInterface);
            CHelperClasses.MainProps.nutzeMultilingualInterface = CProperties.boolVal.ja;
            // Two entries, each in a source list with its text in four languages.
            var neu = new[] { (KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.Relation, "Großmutter", "Grandmother", "Grand-mère", "Nonna"), (KursOrganizer.classes.multiLingualDictionaryItem.sourceItem.KontaktArt, "Faxnummer", "Fax number", "Numéro de fax", "Numero di fax") };
            try
            {
                ImNeuenProfil(haupt =>
                {
                    var warten = Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(haupt, "splashScreenManager1");
                    // The start's updates create the dictionary record in the new database,
                    // because the multilingual interface is on.
                    MitDialogen(() => CHelperClasses.CommonUpdates(globaleWerte.Instance().dbConnect, warten, haupt));
                    warten.CloseWaitForm();
                    // The settings screen of the locations tests. The entries are added to the
                    // shared dictionary, and its save button writes them.
                    StandorteEinstellungenTests.Einstellungen(ko =>
                    {
                        // The two entries as typed into the dictionary's table.
                        foreach (var (liste, de, en, fr, it) in neu)
                            languageChoise.languageDictionary.data.Add(new KursOrganizer.classes.multiLingualDictionaryItem { itemSource = liste, descriptionDE = de, descriptionEN = en, descriptionFR = fr, descriptionIT = it });
                        StandorteEinstellungenTests.KlickImReiter(ko, "btnSaveDict");
                    });
                    // The record is read back through a new session on the new database.
                    var satz = globaleWerte.Instance().dbConnect.GetNewSession().FindObject<centralStorageEngine>(new DevExpress.Data.Filtering.BinaryOperator("DocName", "MultiLingualDictionary"));
                    var gelesen = (KursOrganizer.classes.multiLingualDictionary)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new MemoryStream(satz.doc));
                    // The two saved entries are the last two in the stored dictionary, in the
                    // order they were added.
                    Assert.Equal(neu, gelesen.data.Skip(gelesen.data.Count - 2).Select(w => (w.itemSource, w.descriptionDE, w.descriptionEN, w.descriptionFR, w.descriptionIT)));
                });
            }
            finally
            {
                (languageChoise.languageDictionary, CHelperClasses.MainProps.nutzeMultilingualInterface) = (woerterbuch, mehrsprachig);
            }
        }

        /// <summary>
        /// The administration page as the hub shows it, in a window of its own, while its screens
        /// open in a page panel of the test's; the job gets the page and the panel.
        /// </summary>
        static void Verwaltungsseite(Action<MITETOR.Navigation.frmMetroAdmin, Panel> job)
        {
            // The navigation host is a static. It is set to the test's panel so screens opened
            // from tiles land there, and is put back in the finally block.
            Control host = DevExpress.Metro.Navigation.Navigation.Host;
            // The window is large enough to lay out the page and its tiles. Disposing it also
            // disposes the panel and the page.
            using (var fenster = new Form { Size = new System.Drawing.Size(1300, 800) })
            {
                var seiten = new Panel { Dock = DockStyle.Fill };
                var admin = new MITETOR.Navigation.frmMetroAdmin { Dock = DockStyle.Fill };
                fenster.Controls.Add(seiten);
                seiten.Controls.Add(admin);
                DevExpress.Metro.Navigation.Navigation.Host = seiten;
                try
                {
                    Zeige(fenster);
                    job(admin, seiten);
                }
                finally
                {
                    DevExpress.Metro.Navigation.Navigation.Host = host;
                }
            }
        }

        /// <summary>
        /// Clicks the button inside the named tile field of the page. It returns the dialogs shown,
        /// each answered with antwort, which is OK unless another answer is given.
        /// </summary>
        static List<string> Kachel(MITETOR.Navigation.frmMetroAdmin admin, string kachel, DialogResult antwort = DialogResult.OK)
        {
            return MitDialogen(() => KlickAuf(Feld<Button>(Feld<DevExpress.XtraEditors.TileItem>(admin, kachel), "button")), antwort);
        }

        /// <summary>
        /// A tile refuses a user without its right; in the Light edition the tiles its licence
        /// lacks are greyed and refuse even with the right (the certificates always; the entrance
        /// terminals, which check no right, by the licence alone); the CMS needs a web shop.
        /// </summary>
        [Fact]
        public void AdministrationTilesRefuseWithoutTheRightOrTheLicenceOfTheLightEdition()
        {
            // The text the tiles show when the user lacks the right or the licence.
            const string verboten = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
            // The licence flags are shared state. Their old values are kept and reassigned in the
            // finally block.
            var lizenz = SerialServiceData.SerialDataInternal;
            var vorher = (lizenz.hasLightVersion, lizenz.hasStatisticRights, lizenz.hasEntranceControlInterface);
            UserProperties rechte = Benutzerrechte.Instance().UserPropertiesFile;
            try
            {
                // Loads rights in which only the location right is off.
                Benutzerrechte.Instance().load(Benutzerrechte.Schreiben(new UserProperties { Standorte = UserProperties.Rechte.aus }));
                Verwaltungsseite((admin, seiten) =>
                {
                    var fenster = Application.OpenForms.Count;
                    // The course-locations tile refuses with the rights message.
                    Assert.Equal(new[] { verboten }, Kachel(admin, "tileItemKursOrte"));
                    // The CMS tile needs a web shop, so it refuses with a different message.
                    Assert.Equal(new[] { "Sie haben keinen Webshop!" }, Kachel(admin, "tileItemCMS"));
                    // A refused tile opens no window, and the panel still holds only the
                    // administration page.
                    Assert.Equal(fenster, Application.OpenForms.Count);
                    Assert.Equal(new[] { admin }, seiten.Controls.Cast<Control>());
                });

                // Light edition without the statistics and entrance-control licences.
                lizenz.hasLightVersion = true;
                lizenz.hasStatisticRights = false;
                lizenz.hasEntranceControlInterface = false;
                Verwaltungsseite((admin, seiten) =>
                {
                    var fenster = Application.OpenForms.Count;
                    // Statistics, the certificates and both entrance terminal tiles all refuse
                    // with the same message, even though the loaded rights turn off only the
                    // location right.
                    foreach (string kachel in new[] { "tileItemStatistikUndGraphik", "tileItemTeilnahmebestaetigung", "tileItemTerminTerminal", "tileItemTerminTerminalBarcode" })
                        Assert.Equal(new[] { verboten }, Kachel(admin, kachel));
                    Assert.Equal(fenster, Application.OpenForms.Count);
                    Assert.Equal(new[] { admin }, seiten.Controls.Cast<Control>());
                });
            }
            finally
            {
                (lizenz.hasLightVersion, lizenz.hasStatisticRights, lizenz.hasEntranceControlInterface) = vorher;
                // Reloads the rights that were active before, so later tests keep their
                // permissions.
                Benutzerrechte.Instance().load(Benutzerrechte.Schreiben(rechte));
            }
        }

        /// <summary>
        /// Statistics ask first: yes opens the dashboard. Planning opens as called from elsewhere
        /// and leaves the caller as the course screen expects it.
        /// </summary>
        [Fact]
        public void AdministrationTilesOpenTheDashboardOnYesAndResetWhatTheirScreensRead()
        {
            Verwaltungsseite((admin, seiten) =>
            {
                // Answering Yes to the single question opens the dashboard in the test's panel.
                Assert.Equal(new[] { "Möchten Sie das neue Dashboard ausprobieren?" }, Kachel(admin, "tileItemStatistikUndGraphik", DialogResult.Yes));
                // The dashboard is the only visible control in the panel besides the
                // administration page.
                Assert.IsType<K3Dashboard.DashboardToShow>(seiten.Controls.Cast<Control>().Single(c => c.Visible && c != admin));

                // The planning tile opens without a dialog and sets the caller that the planning
                // screen reads to fromKE.
                Assert.Empty(Kachel(admin, "tileItemKursPlanung"));
                Assert.Equal(globaleWerte.KursplanungsCaller.fromKE, globaleWerte.Instance().KursPlanungsmaskenCaller);
            });
        }

        /// <summary>
        /// Closing asks first; no keeps the program open. Yes records the log-off time of this
        /// session's login and deletes the temporary documents of the session.
        /// </summary>
        [Fact]
        public void ClosingAsksAndThenRecordsTheLogoffAndDeletesTheTemporaryDocuments()
        {
            var daten = K3Daten.Data.centralTempDataStore.Instance();
            Guid vorher = daten.SessionGuidLoggedInUser;
            // A login row one hour old with a new session GUID, so the log-off time written later
            // must be later than it.
            var anmeldung = new loginStates(XpoDefault.Session) { LoginName = "admin", LoginTime = DateTime.Now.AddHours(-1), UserSession = Guid.NewGuid() };
            anmeldung.Save();
            // Two real temporary files, one registered with the form and one with the global list.
            // Both must be gone after closing.
            string brief = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rtf");
            string tabelle = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            File.WriteAllText(brief, "{\\rtf1 Brief}");
            File.WriteAllText(tabelle, "Liste");
            // Not in a using block: closing with Yes disposes the form, and the finally block
            // disposes it in any case.
            MainFrm haupt = Abgewiesen(out _);
            try
            {
                // The log-off is written through the tests' connection, so it can be read back
                // from the test database.
                typeof(MainFrm).GetField("dbconnect", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(haupt, start.Verbindung);
                // The form records the log-off for the login of the current session GUID, so that
                // GUID is set to the new row's.
                daten.SessionGuidLoggedInUser = anmeldung.UserSession;
                haupt.docsToDeleteOnClose.Add(brief);
                globaleWerte.Instance().tempSavedFiles.Add(tabelle);
                Zeige(haupt);

                // No keeps the form open and leaves the files untouched.
                Assert.Single(MitDialogen(haupt.Close, DialogResult.No));
                Assert.True(haupt.Visible);
                Assert.True(File.Exists(brief));

                // Yes closes and disposes the form, deletes both files and records a log-off time
                // after the login time.
                Assert.Single(MitDialogen(haupt.Close, DialogResult.Yes));
                Assert.True(haupt.IsDisposed);
                Assert.False(File.Exists(brief) || File.Exists(tabelle));
                Assert.True(start.AusDerDatenbank().GetObjectByKey<loginStates>(anmeldung.UserSession).LogOffTime > anmeldung.LoginTime);
            }
            finally
            {
                daten.SessionGuidLoggedInUser = vorher;
                // The file is already deleted. Removing its name keeps the shared list as it was.
                globaleWerte.Instance().tempSavedFiles.Remove(tabelle);
                // Disposing a form a second time does nothing, so this also covers the case where
                // Close never disposed it.
                haupt.Dispose();
            }
        }

        /// <summary>
        /// The data watch of the main form: when another workplace has added persons, course
        /// dates or financial entries, the lists kept in memory are loaded again and the finance
        /// screens are told to reload.
        /// </summary>
        [Fact]
        public void TheDataWatchReloadsWhatAnotherWorkplaceAdded()
        {
            var daten = K3Daten.Data.centralTempDataStore.Instance();
            var kasse = K3Daten.Data.CashLoaders.Instance();
            // The in-memory lists are loaded first, so the items added below are missing from them
            // until the watch reloads.
            daten.xpTeilnehmerLoad();
            daten.xpKursTermineLoad();
            kasse.loadAdditionalCashTermine();
            // The reload checkbox's state before the tick. The tick is expected to flip it.
            bool neuLaden = kasse.reloadCashData.Checked;

            // A separate session writes the new rows, as another workplace would.
            Session anderer = start.AusDerDatenbank();
            var person = new tblTeilnehmer(anderer) { DisplayName = "Von nebenan" };
            person.Save();
            var termin = new tblKursTimeline(anderer) { StartTime = DateTime.Today.AddHours(9), EndTime = DateTime.Today.AddHours(10) };
            termin.Save();
            // As every financial entry the program writes, it belongs to a contract of its payer.
            var zahlung = new tblCashTermine(anderer) { CashBetrag = 30m, Ausfuehrungstermin = DateTime.Today, Besteller = person, ReferenzTeilnehmerTarif = new tblTarifeTeilnehmer(anderer) { RefToTeilnehmer = person, Besteller = person } };
            zahlung.Save();

            using (MainFrm haupt = Abgewiesen(out _))
                Rufe(haupt, "timerDatenUeberwachung_Tick", null, EventArgs.Empty);

            // The person, the course date and the payment from the other session are now in the
            // lists in memory.
            Assert.Contains(daten.xpTeilnehmerIntern.Cast<tblTeilnehmer>(), t => t.TNID == person.TNID);
            Assert.Contains(daten.xpKursTermineIntern.Cast<tblKursTimeline>(), t => t.AutoIDKursDates == termin.AutoIDKursDates);
            Assert.Contains(kasse.xpCashTermine.Cast<tblCashTermine>(), c => c.AutoIDCashTermin == zahlung.AutoIDCashTermin);
            // The checkbox the finance screens react to has been toggled.
            Assert.NotEqual(neuLaden, kasse.reloadCashData.Checked);
        }

        /// <summary>At start, persons without a letter salutation get the one of their salutation from the basic texts, with its gender.</summary>
        [Fact]
        public void AtStartPersonsWithoutLetterSalutationGetTheOneOfTheirSalutation()
        {
            ImNeuenProfil(haupt =>
            {
                // One person has no letter salutation. The other already has one, and it must be
                // kept.
                var frau = new tblTeilnehmer { DisplayName = "Anna", Anrede = "Frau" };
                var herr = new tblTeilnehmer { DisplayName = "Bert", Anrede = "Herr", BriefAnrede = "Lieber Bert", Gender = "männlich" };
                frau.Save();
                herr.Save();

                // The start step takes the wait form as its argument.
                Rufe(haupt, "linqTests", Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(haupt, "splashScreenManager1"));

                Session db = globaleWerte.Instance().dbConnect.GetNewSession();
                // The person without a letter salutation gets the one for her salutation from the
                // basic texts, together with its gender.
                Assert.Equal(("Sehr geehrte Frau", "weiblich"), (db.GetObjectByKey<tblTeilnehmer>(frau.TNID).BriefAnrede, db.GetObjectByKey<tblTeilnehmer>(frau.TNID).Gender));
                Assert.Equal("Lieber Bert", db.GetObjectByKey<tblTeilnehmer>(herr.TNID).BriefAnrede);
            });
        }

        /// <summary>At start the course types take the setting for flat-rate VAT.</summary>
        [Fact]
        public void AtStartTheCourseTypesTakeTheFlatRateVatSetting()
        {
            // The settings object is shared. Its value is restored right after the call, before
            // the assertions run.
            var einstellungen = publicProperties.Instance().PropertiesClass;
            var vorher = einstellungen.NutzePauschaleVersteuerungsberechnung;
            ImNeuenProfil(haupt =>
            {
                // A course type that has the setting already comes first; the later ones take it all the same.
                new tblKursPool { KursBezeichung = "Zumba", nutzePauschalierteMWST = true }.Save();
                var kurse = new[] { "Yoga", "Pilates" }.Select(n => new tblKursPool { KursBezeichung = n }).ToList();
                kurse.ForEach(k => k.Save());
                einstellungen.NutzePauschaleVersteuerungsberechnung = CProperties.pauschalVersteuerung.yes;
                try
                {
                    // Runs with the setting on.
                    Rufe(haupt, "setMWSTRegelInKursPool");
                }
                finally
                {
                    einstellungen.NutzePauschaleVersteuerungsberechnung = vorher;
                }
                Session db = globaleWerte.Instance().dbConnect.GetNewSession();
                // Every course type saved without the mark now has it.
                Assert.All(kurse, k => Assert.True(db.GetObjectByKey<tblKursPool>(k.IDKursPool).nutzePauschalierteMWST));
            });
        }

        /// <summary>
        /// At start, payments that share one ESR reference because they were coded with the
        /// number 0 get the reference of their own number (in the coding line too); those of one
        /// collective invoice keep their shared reference.
        /// </summary>
        [Fact]
        public void AtStartPaymentsSharingAnEsrReferenceGetTheirOwn()
        {
            ImNeuenProfil(haupt =>
            {
                var tag = new DateTime(2024, 5, 2);
                // One short reference built with the number "0". All four payments carry it, and
                // the long coding line embeds it.
                string geteilt = streamHelperESR.ESRKurz(tag, "1234", "0", "");
                // Two payments in group 0 and two in group 7. The group 7 pair share a collective
                // invoice.
                var zahlungen = new[] { 0, 0, 7, 7 }.Select(gruppe => new tblCashTermine { Ausfuehrungstermin = tag, CashBetrag = 50m, GroupForSummaryInt = gruppe, ESRCodierZeileKurz = geteilt, ESRCodierZeileLang = "0100000050005>" + geteilt + "+ 010001628>" }).ToList();
                zahlungen.ForEach(z => z.Save());

                // Payments sharing a reference are found and recoded.
                Rufe(haupt, "checkDoubleESRCodes");

                Session db = globaleWerte.Instance().dbConnect.GetNewSession();
                var gespeichert = zahlungen.Select(z => db.GetObjectByKey<tblCashTermine>(z.AutoIDCashTermin)).ToList();
                // Each group 0 payment now has the reference built from its own AutoIDCashTermin.
                // The long line embeds the new reference between the same text before and after
                // it.
                for (int i = 0; i < 2; i++)
                {
                    string eigene = streamHelperESR.ESRKurz(tag, "1234", zahlungen[i].AutoIDCashTermin.ToString(), "");
                    Assert.Equal((eigene, "0100000050005>" + eigene + "+ 010001628>"), (gespeichert[i].ESRCodierZeileKurz, gespeichert[i].ESRCodierZeileLang));
                }
                // The group 7 payments still share the original reference.
                Assert.All(gespeichert.Skip(2), z => Assert.Equal(geteilt, z.ESRCodierZeileKurz));
            });
        }

        /// <summary>F4 opens the job advertisements with the personnel records from the web; other keys go on to the form.</summary>
        [Fact]
        public void F4OpensTheJobAdvertisementsWithThePersonnelRecordsFromTheWeb()
        {
            // Screens opened by the key go into a panel of the test's. The host and the
            // personnel-record source are statics, restored in the finally block.
            Control host = DevExpress.Metro.Navigation.Navigation.Host;
            var seiten = new Panel();
            DevExpress.Metro.Navigation.Navigation.Host = seiten;
            var vorher = globaleWerte.PersonalakteLokalOderVomWeb;
            try
            {
                using (MainFrm haupt = Abgewiesen(out _))
                {
                    // ProcessCmdKey is protected, so it is called by reflection and returns
                    // whether the key was handled.
                    var taste = typeof(MainFrm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                    // F2 is not handled here, so the key goes on to the form.
                    Assert.False((bool)taste.Invoke(haupt, new object[] { new Message(), Keys.F2 }));
                    globaleWerte.PersonalakteLokalOderVomWeb = globaleWerte.WebConnection.lokal;
                    // The source is first set to local, so the assertion shows F4 switched it to
                    // the web.
                    MitDialogen(() => taste.Invoke(haupt, new object[] { new Message(), Keys.F4 }));
                    Assert.Equal(globaleWerte.WebConnection.useWeb, globaleWerte.PersonalakteLokalOderVomWeb);
                    // The only visible screen in the panel is the job advertisements.
                    Assert.IsType<Ausschreibung>(seiten.Controls.Cast<Control>().Single(c => c.Visible));
                    // The wait form shown while the screen opens is closed again.
                    Assert.False(Feld<DevExpress.XtraSplashScreen.SplashScreenManager>(haupt, "splashScreenManager1").IsSplashFormVisible);
                }
            }
            finally
            {
                DevExpress.Metro.Navigation.Navigation.Host = host;
                globaleWerte.PersonalakteLokalOderVomWeb = vorher;
            }
        }

        /// <summary>Once the start is done, a skin the user picks is kept with the login.</summary>
        [Fact]
        public void ASkinPickedAfterTheStartIsKeptWithTheLogin()
        {
            // A login with its own stored skin, set as the form's selected login below.
            var login = new tbl_login(XpoDefault.Session) { Loginname = "farbig", Passwort = "f", SkinName = "Office 2019 Colorful" };
            login.Save();
            var aussehen = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            string vorher = aussehen.SkinName;
            using (MainFrm haupt = Abgewiesen(out _))
            {
                typeof(MainFrm).GetField("selLoginUser", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(haupt, login);
                try
                {
                    aussehen.SkinName = "The Bezier";
                    // With the form as Abgewiesen leaves it, a style change does not overwrite the
                    // stored skin.
                    Rufe(haupt, "Default_StyleChanged", aussehen, EventArgs.Empty);
                    Assert.Equal("Office 2019 Colorful", start.AusDerDatenbank().GetObjectByKey<tbl_login>(login.id_user).SkinName);

                    // With InitLookAndFeelSetting false, the same style change is stored as the
                    // login's skin.
                    typeof(MainFrm).GetField("InitLookAndFeelSetting", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(haupt, false);
                    Rufe(haupt, "Default_StyleChanged", aussehen, EventArgs.Empty);
                    Assert.Equal("The Bezier", start.AusDerDatenbank().GetObjectByKey<tbl_login>(login.id_user).SkinName);
                }
                finally
                {
                    // Puts back the skin that was active before, since the default look and feel
                    // is shared by every form.
                    aussehen.SkinName = vorher;
                }
            }
        }
    }
}
