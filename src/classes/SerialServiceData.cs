/*
 * Decides at startup whether the installation is licensed and which modules it may use, and
 * records logins against that licence. checkSerialWithNewK3Service is the entry point: a
 * bypass.key file ends the check at once, otherwise the serial is read from xml\sn.sn. When
 * online, checkK3NewSerialService queries the licence data service and copies the returned Serials
 * entity into the InteralSerialStorage singleton; when offline, the chk file decides the sales
 * channel. The data-service client `serial` and `authCookie` are static shared state:
 * checkK3NewSerialService replaces the client and calls Authorize before querying, and
 * writeLoginProtocol reuses that client. The results are pushed into
 * K3Daten.globaleWerte.Instance() for the rest of the program.
 */
using DevExpress.Xpo;
using MITETOR.k3NewSerialService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Services.Client;
using System.IO;
using System.Linq;
using System.Security;

namespace MITETOR.classes
    {
    public partial class SerialServiceData
        {
        /// <summary>
        /// Backing field for SerialDataInternal. It is created lazily on first read, so readers
        /// only see null if null is assigned explicitly through the setter.
        /// </summary>
        static private InteralSerialStorage _SerialDataInternal;
        /// <summary>
        /// Last entity fetched from the service. It stays null after an offline check or after the
        /// override path in the catch block. writeLoginProtocol then hits a NullReferenceException
        /// reading KundenSerial, catches it and returns false.
        /// </summary>
        private static Serials _SerialData;
        public static Serials SerialData {
            get { return _SerialData; }
            set { _SerialData = value; }
            }


        

        /// <summary>
        /// All licence checks write into this one instance, and the rest of the program reads the
        /// module flags from it. Assigning a new instance discards everything copied so far.
        /// </summary>
        public static InteralSerialStorage SerialDataInternal {
            get {
                if (_SerialDataInternal == null)
                    _SerialDataInternal = new InteralSerialStorage();
                return _SerialDataInternal;
                }
            set { _SerialDataInternal = value; }
            }



        /// <summary>
        /// Appends one LoginHistorie row for the given user and returns true only after SaveChanges
        /// has completed. Any exception is swallowed and reported as false, including a missing
        /// SerialData, a failed Authorize request or a failed save.
        /// </summary>
        public static bool writeLoginProtocol (string username)
            {
            try
                {
                Uri url = new Uri("http://licensing.example/serials/Serials.svc");
                // Reuses the client left by checkK3NewSerialService when there is one, so the URI
                // built above only matters when no check has run yet.
                if (serial == null) serial = new K3NewSerialServiceService(url);
                // Refreshes authCookie before the insert. Requests carry it as a header only if
                // Serial_SendingRequest2 is registered on this client, which happens in
                // checkK3NewSerialService.
                Authorize();
                LoginHistorie loginHistorie = new LoginHistorie ();
                loginHistorie.LoginTime = DateTime.Now;
                // The MAC address and local clock time identify the machine and moment of the
                // login. The serial ties the row to the licence fetched earlier.
                loginHistorie.macAdress = K3Daten.HelperClassStreamHelper.GetMac ();
                loginHistorie.serialGuid = SerialData.KundenSerial;
                loginHistorie.UserName = username;
                // AddToLoginHistorie only queues the entity in the client context; nothing is sent
                // until SaveChanges on the next line.
                serial.AddToLoginHistorie (loginHistorie);
                serial.SaveChanges ();
                return true;
                }
            catch
                {
                return false;
                }
            }


        /// <summary>
        /// Looks the serial up on the service and mirrors every licence field into
        /// SerialDataInternal, returning true when that succeeds. Any exception falls back to the
        /// override list: true if serialString is in it, otherwise false. A new client is built on
        /// every call, so handlers and tracked entities of an earlier client do not carry over.
        /// </summary>
        public static bool checkK3NewSerialService (string serialString)
            {
            try
                {
                Uri url = new Uri("http://licensing.example/NewSerialService/NewSerialService.svc/");
                serial = new K3NewSerialServiceService(url);
                // Authorize runs before the SendingRequest2 handler is added, so the cookie
                // request itself carries no userCookie header. Every query after the registration
                // carries the freshly fetched cookie.
                Authorize();
                // Clears the per-connection caches and registers the Serials set of the new
                // client.
                GetAnnotation();
                serial.SendingRequest2 += Serial_SendingRequest2;

                // A DataServiceQuery is lazy: building it and adding Where/Take sends nothing to
                // the server.
                DataServiceQuery<Serials> res = serial.Serials;

                // The filter and the Take(1) are translated into the request URI, so the server
                // returns at most one row whose KundenSerial matches exactly.
                var resultset = res.Where(x => x.KundenSerial == serialString).Take(1);

                if (resultset != null)
                    {
                    // SingleOrDefault is what actually executes the request. With no match it
                    // yields null, so the next line throws a NullReferenceException and control
                    // moves to the catch block.
                    SerialData = resultset.SingleOrDefault();
                    // Fields are copied one by one into the serializable storage. A field added to
                    // Serials must also be added here and to InteralSerialStorage, or its value is
                    // never seen locally.
                    SerialDataInternal.AbacusSerialKey = SerialData.AbacusSerialKey;
                    SerialDataInternal.anzahlLizenzen = SerialData.anzahlLizenzen;
                    SerialDataInternal.CloudConnetionData = SerialData.CloudConnetionData;
                    SerialDataInternal.DatevSerialKey = SerialData.DatevSerialKey;
                    SerialDataInternal.hasAbacusInterface = SerialData.hasAbacusInterface;
                    SerialDataInternal.hasCashAccountBook = SerialData.hasCashAccountBook;
                    SerialDataInternal.hasClientExtension = SerialData.hasClientExtension;
                    SerialDataInternal.hasClientExtensionForDifferentCompanies = SerialData.hasClientExtensionForDifferentCompanies;
                    SerialDataInternal.hasCloudDB = SerialData.hasCloudDB;
                    SerialDataInternal.hasCourseleaderAccounting = SerialData.hasCourseleaderAccounting;
                    SerialDataInternal.hasCustomDataExtension = SerialData.hasCustomDataExtension;
                    SerialDataInternal.hasDatevInterface = SerialData.hasDatevInterface;
                    SerialDataInternal.hasEntranceControlInterface = SerialData.hasEntranceControlInterface;
                    SerialDataInternal.hasESRRights = SerialData.hasESRRights;
                    SerialDataInternal.hasEWVInterface = SerialData.hasEWVInterface;
                    SerialDataInternal.hasExtendedMembershipAccess = SerialData.hasExtendedMembershipAccess;
                    SerialDataInternal.hasLexwareInterface = SerialData.hasLexwareInterface;
                    SerialDataInternal.hasLightVersion = SerialData.hasLightVersion;
                    SerialDataInternal.hasMultilinugualInterface = SerialData.hasMultilinugualInterface;
                    SerialDataInternal.hasOneWorkspaceLicence = SerialData.hasOneWorkspaceLicence;
                    SerialDataInternal.hasSEPARights = SerialData.hasSEPARights;
                    SerialDataInternal.hasStatisticRights = SerialData.hasStatisticRights;
                    SerialDataInternal.hasSupportRights = SerialData.hasSupportRights;
                    SerialDataInternal.hasSurveyRights = SerialData.hasSurveyRights;
                    SerialDataInternal.hasUpdateRights = SerialData.hasUpdateRights;
                    SerialDataInternal.hasVoucherModule = SerialData.hasVoucherModule;
                    SerialDataInternal.hasWebshop = SerialData.hasWebshop;
                    SerialDataInternal.hatKursleiterModul = SerialData.hatKursleiterModul;
                    SerialDataInternal.Kundenname = SerialData.Kundenname;
                    SerialDataInternal.KundenSerial = SerialData.KundenSerial;
                    SerialDataInternal.LexwareSerialKey = SerialData.LexwareSerialKey;
                    SerialDataInternal.oldCustomerVersion = SerialData.oldCustomerVersion;
                    SerialDataInternal.specialUpdatePath = SerialData.specialUpdatePath;
                    SerialDataInternal.validUntil = SerialData.validUntil;
                    SerialDataInternal.VertriebDurch = SerialData.VertriebDurch;
                    return true;
                    }
                else
                    {
                    // Shows the translated "serial not valid" message before returning false.
                    DevExpress.XtraEditors.XtraMessageBox.Show(K3Daten.TranslationStrings.TLS_Seriennummernichtgueltig);
                    return false;
                    }
                }
            catch
                {
                // Fallback for any failure above, such as no network route, a rejected query or an
                // unknown serial. SerialsToOverWrite is turned into a list by convertToList, and
                // each entry is compared to the serial with ordinal, case-sensitive string
                // equality.
                List<string> serialList = K3Daten.HelperClassStreamHelper.convertToList(SerialsToOverWrite);
                foreach (var item in serialList)
                    {
                    if (serialString == item)
                        {
                        // A listed serial gets fixed values: old customer version, the OngoStore
                        // channel and 1000 licences. The module flags keep whatever the storage
                        // already held.
                        SerialDataInternal.oldCustomerVersion = true;
                        SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.vertrieb.OngoStore;
                        SerialDataInternal.anzahlLizenzen = 1000;
                        SerialDataInternal.KundenSerial = serialString;
                        return true;
                        }
                    }
                // No entry matched, so the check fails. Fields copied before an exception in the
                // block above remain in SerialDataInternal.
                return false;
                }
            }

        /// <summary>
        /// Per-connection caches, one keyed by entity-set name and one by entity type.
        /// GetAnnotation empties all three whenever checkK3NewSerialService creates a new client,
        /// so nothing from an earlier service root survives.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, XpoAnnotation>> annotations =
    new Dictionary<string, Dictionary<string, XpoAnnotation>>();

        private static readonly
    Dictionary<Type, Dictionary<string, Func<object, object>>> properyValuesGetter =
    new Dictionary<Type, Dictionary<string, Func<object, object>>>();

        /// <summary>
        /// Maps an entity-set name to its query on the current client; GetAnnotation fills it with
        /// the Serials set.
        /// </summary>
        private static readonly Dictionary<string, DataServiceQuery> entities =
    new Dictionary<string, DataServiceQuery>();

        /// <summary>
        /// Empty until Authorize succeeds. Serial_SendingRequest2 sends whatever value it holds, so
        /// after a failed Authorize the previous cookie, or the empty string, goes out.
        /// </summary>
        private static string authCookie = string.Empty;
        
        /// <summary>
        /// Serials accepted when the online check throws; checkK3NewSerialService parses this
        /// string with convertToList.
        /// </summary>
        protected static string SerialsToOverWrite = "<override-serial>";

        /// <summary>
        /// Calls the service operation GetAuthorizationCookie as a GET with name and password as
        /// URI parameters and stores the returned string. Errors are only shown in a message box
        /// and not rethrown, so the calling method carries on with the old authCookie.
        /// </summary>
        private static void Authorize()
            {


            try
                {
                var testname = new UriOperationParameter("name", "<user>");
                var testpassword = new UriOperationParameter("password", "<password>");
                // The `true` argument asks Execute for a single result. Single() then throws
                // unless exactly one string comes back, and that exception is caught below.
                string cookie = serial.Execute<string>(new Uri("GetAuthorizationCookie", UriKind.Relative), "GET", true, testname, testpassword).Single();
                authCookie = cookie;
                }
            catch (Exception ex)
                {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.ToString ());
                }
            }

        /// <summary>
        /// Client shared by all methods here; checkK3NewSerialService replaces it on every call.
        /// </summary>
        static K3NewSerialServiceService serial = null;


        /// <summary>
        /// Handler for the older SendingRequest event; it adds the same userCookie header to the
        /// outgoing request headers.
        /// </summary>
        private static void serial_SendingRequest(object sender, SendingRequestEventArgs e)
            {
            e.RequestHeaders.Add(
                "userCookie", authCookie);
            }

        /// <summary>
        /// Every request to the licence service carries the cookie Authorize received.
        /// </summary>
        private static void Serial_SendingRequest2(object sender, SendingRequest2EventArgs e)
            {
            // authCookie is read when each request is sent, so a later Authorize changes the
            // header of following requests without re-registering the handler.
            e.RequestMessage.SetHeader("userCookie", authCookie);
            }

        /// <summary>
        /// Starts the entity bookkeeping of a new service connection: the entity set asked for
        /// (Serials) is noted, annotations of an earlier connection are dropped.
        /// </summary>
        private static void GetAnnotation()
            {
            annotations.Clear();
            properyValuesGetter.Clear();
            entities.Clear();
            entities["Serials"] = serial.Serials;
            }

        


        /// <summary>
        /// Entry point of the licence check, returning whether the program may start. It returns
        /// true if bypass.key exists, true offline whenever the chk file exists, and otherwise the
        /// result of the online lookup. It returns false when sn.sn holds no row or chk is missing;
        /// a missing sn.sn makes ReadXml throw, and that exception is not caught here.
        /// </summary>
        public static bool checkSerialWithNewK3Service()
            {
            // Presets the global licence count to 1000. The bypass and offline paths keep it at
            // 1000, and the online branch overwrites it with the service value.
            K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
            // Only the existence of bypass.key matters; its content is never read.
            string fileLocationForSN2 = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\bypass.key";
            FileInfo fi2 = new FileInfo(fileLocationForSN2);
            if (fi2.Exists)
                {
                return true;
                }
            else
                {

                // Serial aus datei einlesen für die Überprüfung


                // check ob bereits eine serialnummer file mit sn benannt wird vorhanden ist und erzeugt im Erfolgsfall eine datatable
                // mit dem Eintrag

                DataTable myconfig = new DataTable();
                // A new DataTable has no columns, so this branch always runs. It gives the table
                // the name "serial" and the string column "sn" so ReadXml has a schema to load the
                // file's rows into.
                if (myconfig.Columns.Contains("sn") == false)
                    {
                    myconfig.Columns.Add("sn", System.Type.GetType("System.String"));
                    myconfig.TableName = "serial";
                    }
                string fileLocationForSN = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\sn.sn";

                FileInfo fi = new FileInfo(fileLocationForSN);
                // ReadXml throws when the file is missing or malformed; the exception propagates
                // to the caller.
                myconfig.ReadXml(fileLocationForSN);

                if (myconfig.Rows.Count == 0)
                    {
                    return false;
                    }
                // Only the first row is used; any further serials in the file are ignored.
                string sl = myconfig.Rows[0]["sn"].ToString();
                bool result = false;
                if (K3Daten.HelperClassStreamHelper.WebIsConnected())
                    {
                    // The switch below runs even when the lookup failed, using whatever
                    // VertriebDurch the storage holds. A fresh storage holds null, which matches
                    // no case.
                    result = checkK3NewSerialService(sl);
                    switch (SerialDataInternal.VertriebDurch)
                        {
                        case (int)K3Daten.globaleWerte.vertrieb.Ongo:
                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Ongo;
                            break;
                        case (int)K3Daten.globaleWerte.vertrieb.OngoStore:
                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.OngoStore;
                            break;
                        case (int)K3Daten.globaleWerte.vertrieb.OngoTrainer:
                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.OngoTrainer;
                            break;
                        // An unknown or null channel leaves the global VertriebDurch at its
                        // previous value.
                        default:
                            {
                            }
                            break;
                        }
                    // GetValueOrDefault turns null into false and 0. A service row without a
                    // licence count, or a failed lookup on a fresh storage, therefore sets 0
                    // licences and replaces the 1000 preset.
                    K3Daten.globaleWerte.Instance().hatKursleiterModul = (SerialDataInternal.hatKursleiterModul.GetValueOrDefault());
                    K3Daten.globaleWerte.Instance().anzahlLizenzen = SerialDataInternal.anzahlLizenzen.GetValueOrDefault();
                    }
                else
                    {

                    // man ist offline, dann prüfung in der hinterlegten Datei vornehmen
                    string fileLocationForSN3 = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                    FileInfo fi3 = new FileInfo(fileLocationForSN3);
                    // Offline without the chk file the check fails after asking the user to
                    // contact support.
                    if (fi3.Exists == false)
                        {
                        DevExpress.XtraEditors.XtraMessageBox.Show(K3Daten.TranslationStrings.TLS_Supportkontaktieren);
                        return false;
                        }
                    StreamReader objreader = new StreamReader(fileLocationForSN3);
                    string line;


                    int i = 0;

                    // Only the second line of chk (i == 1) is inspected; the first and any later
                    // lines are read but ignored.
                    while ((line = objreader.ReadLine()) != null)
                        {
                        if (i == 1)
                            {
                            // Test ob vertrieb gleich Ongo ist
                            if (K3Daten.globaleWerte.vertrieb.Ongo.ToString() == line)
                                {
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Ongo;
                                SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.vertrieb.Ongo;
                                }
                            else
                                {
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.OngoStore;
                                SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.vertrieb.OngoStore;
                                }
                            if (K3Daten.globaleWerte.vertrieb.OngoTrainer.ToString() == line)
                                {

                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.OngoTrainer;
                                SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.vertrieb.OngoTrainer;
                                }
                            }


                        i++;
                        }
                    // Offline mode always grants 1000 licences and marks an old customer version,
                    // keeping the serial read from sn.sn. Module flags are not set.
                    K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
                    SerialDataInternal.anzahlLizenzen = 1000;
                    SerialDataInternal.oldCustomerVersion = true;
                    SerialDataInternal.KundenSerial = sl;
                    return true;
                    }
                // Online result from checkK3NewSerialService, after the channel and licence count
                // were published globally.
                return result;
                }
            }
        }


    /// <summary>
    /// Serializable mirror of the Serials entity's licence fields, kept independent of the
    /// data-service client. checkK3NewSerialService fills it field by field, and the fallback and
    /// offline paths set only a few fields. The values are nullable so "not delivered" stays
    /// distinct from false or 0; callers in this code read them with GetValueOrDefault.
    /// </summary>
    [Serializable]
    public class InteralSerialStorage : IDisposable
        {
        System.Nullable<bool> _HasSupportRights;
        System.Nullable<bool> _HasOneWorkspaceLicence;
        System.Nullable<bool> _HasCustomDataExtension;
        System.Nullable<bool> _HasSurveyRights;
        System.Nullable<bool> _HasLightVersion;
        System.Nullable<bool> _HasVoucherModule;
        System.Nullable<bool> _HasESRRights;
        System.Nullable<bool> _HasSEPARights;
        System.Nullable<bool> _HasStatisticRights;
        System.Nullable<bool> _HasEntranceControlInterface;
        System.Nullable<bool> _HasCashAccountBook;
        System.Nullable<bool> _HasClientExtensionForDifferentCompanies;

        /// <summary>
        /// The XPO Size attributes carry the column lengths of the entity. The setters of this
        /// class store any length.
        /// </summary>
        [DevExpress.Xpo.Size(100)]
        public string CloudConnetionData
            {
            get
                {
                return this._CloudConnetionData;
                }
            set
                {
                this._CloudConnetionData = value;
                }
            }
        string _CloudConnetionData;
        System.Nullable<bool> _HasCloudDB;
        System.Nullable<bool> _HasEWVInterface;
        System.Nullable<bool> _HasMultilinugualInterface;
        System.Nullable<bool> _HasExtendedMembershipAccess;
        [DevExpress.Xpo.Size(100)]
        public string AbacusSerialKey
            {
            get
                {
                return this._AbacusSerialKey;
                }
            set
                {

                this._AbacusSerialKey = value;

                }
            }

        [DevExpress.Xpo.Size(100)]
        public string DatevSerialKey
            {
            get
                {
                return this._DatevSerialKey;
                }
            set
                {
                this._DatevSerialKey = value;
                }
            }
        

        [DevExpress.Xpo.Size(100)]
        public string LexwareSerialKey
            {
            get
                {
                return this._LexwareSerialKey;
                }
            set
                {
                this._LexwareSerialKey = value;
                }
            }
        string _LexwareSerialKey;
        string _DatevSerialKey;
        string _AbacusSerialKey;
        System.Nullable<bool> _HasLexwareInterface;
        System.Nullable<bool> _HasDatevInterface;
        System.Nullable<bool> _HasAbacusInterface;
        System.Nullable<bool> _HasClientExtension;
        System.Nullable<bool> _HasCourseleaderAccounting;
        System.Nullable<bool> _OldCustomerVersion;
        System.Nullable<int> _VertriebDurch;
        System.Nullable<int> _AnzahlLizenzen;
        string _SpecialUpdatePath;
        System.Nullable<bool> _HasUpdateRights;
        int _IdK;
        System.Nullable<System.DateTime> _ValidUntil;
        System.Nullable<bool> _HatKursleiterModul;

        string _KundenSerial;

        string _Kundenname;
        System.Nullable<bool> _hasWebshop;
        public string Kundenname
            {
            get
                {
                return this._Kundenname;
                }
            set
                {
                this._Kundenname = value;
                }
            }

        public string KundenSerial
            {
            get
                {
                return this._KundenSerial;
                }
            set
                {
                this._KundenSerial = value;
                }
            }
        public System.Nullable<bool> hatKursleiterModul
            {
            get
                {
                return this._HatKursleiterModul;
                }
            set
                {
                this._HatKursleiterModul = value;
                }
            }
        public System.Nullable<int> anzahlLizenzen
            {
            get
                {
                return this._AnzahlLizenzen;
                }
            set
                {
                this._AnzahlLizenzen = value;
                }
            }
        public System.Nullable<int> VertriebDurch
            {
            get
                {
                return this._VertriebDurch;
                }
            set
                {
                this._VertriebDurch = value;
                }
            }
        public System.Nullable<System.DateTime> validUntil
            {
            get
                {
                return this._ValidUntil;
                }
            set
                {
                this._ValidUntil = value;
                }
            }
        public System.Nullable<bool> hasWebshop
            {
            get
                {
                return this._hasWebshop;
                }
            set
                {
                this._hasWebshop = value;
                }
            }
        public System.Nullable<bool> hasUpdateRights
            {
            get
                {
                return this._HasUpdateRights;
                }
            set
                {
                this._HasUpdateRights = value;
                }
            }
        public string specialUpdatePath
            {
            get
                {
                return this._SpecialUpdatePath;
                }
            set
                {
                this._SpecialUpdatePath = value;
                }
            }
        public System.Nullable<bool> oldCustomerVersion
            {
            get
                {
                return this._OldCustomerVersion;
                }
            set
                {
                this._OldCustomerVersion = value;
                }
            }
        public System.Nullable<bool> hasLightVersion
            {
            get
                {
                return this._HasLightVersion;
                }
            set
                {
                this._HasLightVersion = value;
                }
            }
        public System.Nullable<bool> hasExtendedMembershipAccess
            {
            get
                {
                return this._HasExtendedMembershipAccess;
                }
            set
                {
                this._HasExtendedMembershipAccess = value;
                }
            }
        public System.Nullable<bool> hasCourseleaderAccounting
            {
            get
                {
                return this._HasCourseleaderAccounting;
                }
            set
                {
                this._HasCourseleaderAccounting = value;
                }
            }
        public System.Nullable<bool> hasClientExtension
            {
            get
                {
                return this._HasClientExtension;
                }
            set
                {
                this._HasClientExtension = value;
                }
            }

        public System.Nullable<bool> hasClientExtensionForDifferentCompanies
            {
            get
                {
                return this._HasClientExtensionForDifferentCompanies;
                }
            set
                {
                this._HasClientExtensionForDifferentCompanies = value;
                }
            }
        public System.Nullable<bool> hasCashAccountBook
            {
            get
                {
                return this._HasCashAccountBook;
                }
            set
                {
                this._HasCashAccountBook = value;
                }
            }
        public System.Nullable<bool> hasSurveyRights
            {
            get
                {
                return this._HasSurveyRights;
                }
            set
                {
                this._HasSurveyRights = value;
                }
            }
        public System.Nullable<bool> hasCustomDataExtension
            {
            get
                {
                return this._HasCustomDataExtension;
                }
            set
                {
                this._HasCustomDataExtension = value;
                }
            }
        public System.Nullable<bool> hasEntranceControlInterface
            {
            get
                {
                return this._HasEntranceControlInterface;
                }
            set
                {
                this._HasEntranceControlInterface = value;
                }
            }
        public System.Nullable<bool> hasStatisticRights
            {
            get
                {
                return this._HasStatisticRights;
                }
            set
                {
                this._HasStatisticRights = value;
                }
            }
        public System.Nullable<bool> hasSEPARights
            {
            get
                {
                return this._HasSEPARights;
                }
            set
                {
                this._HasSEPARights = value;
                }
            }
        public System.Nullable<bool> hasESRRights
            {
            get
                {
                return this._HasESRRights;
                }
            set
                {
                this._HasESRRights = value;
                }
            }
        public System.Nullable<bool> hasAbacusInterface
            {
            get
                {
                return this._HasAbacusInterface;
                }
            set
                {
                this._HasAbacusInterface = value;
                }
            }
        public System.Nullable<bool> hasDatevInterface
            {
            get
                {
                return this._HasDatevInterface;
                }
            set
                {
                this._HasDatevInterface = value;
                }
            }
        public System.Nullable<bool> hasLexwareInterface
            {
            get
                {
                return this._HasLexwareInterface;
                }
            set
                {
                this._HasLexwareInterface = value;
                }
            }
        public System.Nullable<bool> hasMultilinugualInterface
            {
            get
                {
                return this._HasMultilinugualInterface;
                }
            set
                {
                this._HasMultilinugualInterface = value;
                }
            }
        public System.Nullable<bool> hasEWVInterface
            {
            get
                {
                return this._HasEWVInterface;
                }
            set
                {
                this._HasEWVInterface = value;
                }
            }
        public System.Nullable<bool> hasVoucherModule
            {
            get
                {
                return this._HasVoucherModule;
                }
            set
                {
                this._HasVoucherModule = value;
                }
            }
        public System.Nullable<bool> hasCloudDB
            {
            get
                {
                return this._HasCloudDB;
                }
            set
                {
                this._HasCloudDB = value;
                }
            }
        /// <summary>
        /// The German description says the customer has a single-workstation licence, so the SQLite
        /// version can also be offered during installation.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Der Kunde hat eine Einplatzlizenz, so dass auch die SQLite Version angeboten werden kann bei der Installation")]
        public System.Nullable<bool> hasOneWorkspaceLicence
            {
            get
                {
                return this._HasOneWorkspaceLicence;
                }
            set
                {
                this._HasOneWorkspaceLicence = value;
                }
            }
        public System.Nullable<bool> hasSupportRights
            {
            get
                {
                return this._HasSupportRights;
                }
            set
                {
                this._HasSupportRights = value;
                }
            }

        #region IDisposable Support
        public void Dispose()
            {
            }
        #endregion

        }
    class Sparkline
        {
        }
    }
