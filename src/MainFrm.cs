/*
 * Part of the main Fluent Design form: it holds the form's database layers, settings readers and
 * designer controls, plus helpers that run on their own. Two helpers find the machine's public
 * IPv4 address from the text of a public web service. Another reads course identifiers for one
 * participant from the XPO data, and another copies the user's e-mail settings into the global
 * values singleton and into the static users table. The last runs the table-structure preparation
 * on a worker thread so the caller can await it without blocking the UI.
 */
using DevExpress.LookAndFeel;
using MITETOR.Navigation;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Datenbank.DBAL;
using Lokalisierung.ImportLokal;
using XmlFiles;
using KursOrganizer;
using DevExpress.XtraBars.FluentDesignSystem;
using System.Linq;
using DevExpress.XtraSplashScreen;
using Datenbank.Login;
using Login;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Xpo;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MoodleWrapper;
using MITETOR.Properties;
using System.ServiceModel.Configuration;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.Threading;
using DevExpress.XtraNavBar;
using System.Timers;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Net.Http;
using System.Text;
using KursOrganizer.Interface;
using DevExpress.XtraBars.Navigation;
using System.Threading.Tasks;

namespace MITETOR
{
    public partial class MainFrm : FluentDesignForm
    {
        private readonly Lokalisierung.ImportLokal.CImportLocal pLocal;
        private Datenbank.Login.frm_login pLogin;
        private readonly XmlFiles.SettingsFile settings;
        private SettingsFile settingsWeb;
        private EWVClientBindiglist EWVClients;
        LookAndFeelMenu m;
        CDBAL dbconnect;
        CDBAL dbConnectInit;
        /// <summary>
        /// Static, so one web connection is shared by every instance of the form.
        /// </summary>
        public static CDBAL dbConnectWeb;
        private readonly string profileName;
        /// <summary>
        /// Static and created on first use by setEmailData, so every instance appends to the same
        /// table.
        /// </summary>
        public static DataTable dtUsers;
        BinaryFormatter bformatter = new BinaryFormatter();
        UnitOfWork storageUnitOfWork;
        private MainFrm _instance;
        private UnitOfWork uowMainMaintaine;
        private Session initSession;
        public static string getIPAdress
        {
            get
            {
                IPHostEntry host;
                string localIP = "?";
                host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        localIP = ip.ToString();
                    }
                }

                // The reply is read as plain text, and only the first dotted quad in it is used.
                string externalIP = new WebClient().DownloadString("http://checkip.dyndns.org/");
                // The pattern takes the first run of four dot-separated groups of one to three
                // digits. If the reply holds none, indexing the empty match collection throws
                // instead of returning a value.
                externalIP = (new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}")).Matches(externalIP)[0].ToString();

                return externalIP;

            }
        }

        public static IPAddress GetExternalIp()
        {
            String ip = "https://whatismyip.com/";
            WebClient wc = new WebClient();
            var utf8 = new System.Text.UTF8Encoding();
            String htmlCode = "";

            // On a WebException the error goes to the console and htmlCode stays empty, so the
            // match below fails and the method returns null.
            try
            {
                htmlCode = utf8.GetString(wc.DownloadData(ip));
            } catch(WebException we)
            {
                System.Console.Write(we.ToString());
            }

            // The address counts only between an uppercase <TITLE> opening tag and its </TITLE>
            // closing tag, because the lookbehind and lookahead are case-sensitive and are not
            // part of the match.
            Regex r = new Regex(@"(?<=<TITLE>.*)\d*\.\d*\.\d*\.\d*(?=</TITLE>)");
            Match m = r.Match(htmlCode);

            IPAddress ipaddr;

            if (m.Success)
                ipaddr = IPAddress.Parse(m.Value);
            else
                ipaddr = null;

            return ipaddr;
        }

        /// <summary>
        /// Returns a list with each distinct course GUID in which the given participant ID appears.
        /// For example, three link rows covering two courses yield two GUIDs, and no rows yield an
        /// empty list.
        /// </summary>
        private static List<Guid> meineKurse(int KursleiterID)
        {
            var Kurse = new DevExpress.Xpo.XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);

            var query = from x in Kurse
                        where x.RefIDtblTeilnehmer.TNID == KursleiterID
                        select x;

            // Distinct here removes repeated link objects, and the second Distinct below removes
            // repeated course GUIDs that come from different link rows.
            IEnumerable<tblNMKurseTeilnehmer> uniKurse = query.Distinct<tblNMKurseTeilnehmer>();

            var aggregiere = uniKurse.Select(x => x.GuidIDKurs).Distinct();
            return aggregiere.ToList();
        }

        private readonly XmlFiles.PersistentSettingFileReader psfReader;
        public Navigation.frmMetroMain mainMetro;
        IDataLayer dataLayer;
        tbl_login logRenew;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private ImageCollection imageCollection1;
        private BarButtonItem barCustomerAdresses;
        public ImageCollection imagesStatus;
        private System.Windows.Forms.Timer timerDatenUeberwachung;
        private SplashScreenManager splashScreenManager1;
        private Navigation.frmMetroMain frmMetroMain1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcifrmMetroMain1;
        private FluentDesignFormContainer fluentDesignFormContainer1;
        private AccordionControl accordionControl1;
        private FluentDesignFormControl fluentDesignFormControl1;
        private AccordionControlElement accordionControlElement1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private SkinBarSubItem skinBarSubItem1;
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;

        /// <summary>
        /// The auto-property replaces the base implementation, so an assigned image is only stored
        /// here and is not passed to the base form.
        /// </summary>
        public override Image BackgroundImage { get; set; }

        private void setEmailData(bool showProfile)
        {
            // The table and its four columns are created on the first call only. Later calls reuse
            // them.
            if (dtUsers == null)
            {
                dtUsers = new DataTable();
                dtUsers.Columns.Add("UserName");
                dtUsers.Columns.Add("Password");
                dtUsers.Columns.Add("Smtp");
                dtUsers.Columns.Add("DisplayName");
            }

            DataRow row = dtUsers.NewRow();
            try
            {
                globaleWerte.Instance().MailAccount.DisplayName = UserPropertiesFile.EMailAnzeigeName;
                globaleWerte.Instance().MailAccount.Password = UserPropertiesFile.EMailPasswort;
                globaleWerte.Instance().MailAccount.Smtp = UserPropertiesFile.EMailSMTP;
                globaleWerte.Instance().MailAccount.UserName = UserPropertiesFile.EMailAccount;
                globaleWerte.Instance().MailAccount.Port = UserPropertiesFile.EMailSMTPPort;
                globaleWerte.Instance().MailAccount.useNetWorkCredentials = UserPropertiesFile.EMailNutzeWindowsAnmeldename;
                // A different login name is set, trimmed, only when one is configured. Otherwise
                // any value already held by the mail account stays in place.
                if (!string.IsNullOrEmpty(UserPropertiesFile.EMailAbweichenderLoginName))
                    globaleWerte.Instance().MailAccount.abweichenerLoginName = UserPropertiesFile.EMailAbweichenderLoginName.Trim();
                // SSL is switched on only for the value Ja; any other setting turns it off.
                if (UserPropertiesFile.EMailSSL == UserProperties.andereMenueRechte.Ja)
                    globaleWerte.Instance().nutzeSSLBeiEmail = true;
                else
                    globaleWerte.Instance().nutzeSSLBeiEmail = false;

                row["UserName"] = UserPropertiesFile.EMailAccount;
                row["Password"] = UserPropertiesFile.EMailPasswort;
                row["Smtp"] = UserPropertiesFile.EMailSMTP;
                row["DisplayName"] = UserPropertiesFile.EMailAnzeigeName;
                // Each call adds one more row, so repeated calls leave repeated entries. If a step
                // above throws, the empty catch skips the rest, the row is not added and the
                // caller gets no error.
                dtUsers.Rows.Add(row);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Awaiting the returned task resumes the caller after prepareNewTableStructure has
        /// finished on a thread-pool thread, and any exception it throws is rethrown at the await.
        /// </summary>
        public async Task PrepareTableStructureAsync()
        {
            await Task.Run(() => prepareNewTableStructure());
        }
    }
}
