/*
 * Decides at startup whether the installation holds a usable serial, records the licensed features
 * and distribution channel in shared singletons, logs logins, and loads the signed-in user. The
 * serial checks look for a bypass.key file first, then call the WCF K3Serials service, then an
 * older web service. As a last step they fall back to a local chk file, whose second and third
 * lines (distribution name and last online date) allow up to 30 days of offline use. Results flow
 * into K3Daten.globaleWerte.Instance() and the static SerialServiceData.SerialDataInternal, which
 * later code reads. selectUser runs once the credentials are in pLogin and fills pLogin,
 * UserPropertiesFile, the skin and a saved loginStates row for the session.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class MainFrm : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Returns true when bypass.key exists in the xml folder beside the assembly or when
        /// SerialServiceData.checkSerialWithNewK3Service succeeds; on failure it calls
        /// setEmailData(false) before returning false.
        /// </summary>
        bool checkK3Serial()
        {
            // Set before any check, so every return path, the bypass included, starts from a
            // license count of 1000 before the service call runs.
            K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;


            //Umgehung?! Zum Testen ohne Web-Verbindung
            string bypass = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\bypass.key";
            FileInfo byPassApplicable = new FileInfo(bypass);
            // Existence alone decides; the file's content is not read.
            if (byPassApplicable.Exists)
            {
                return true;
            }

            //the new service!
            bool worked = MITETOR.classes.SerialServiceData.checkSerialWithNewK3Service();
            if (!worked)
            {
                setEmailData(false);
            }
            return worked;
        }

        /// <summary>
        /// Validates the customer serial stored in xml\sn.sn and asks for one if the file is
        /// absent. Returns true when the serial is accepted online or when the chk file still
        /// allows offline use. Attempts run in this order: bypass.key, the WCF K3SerialsClient, the
        /// older web service (first without, then with default proxy credentials), then the chk
        /// file. With no internet the chk file is used directly. Every false return is preceded by
        /// a message box or by setEmailData(false).
        /// </summary>
        bool checkKOSerial()
        {
            K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
            //Umgehung?! Zum Testen ohne Web-Verbindung
            string bypass = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\bypass.key";
            FileInfo byPassApplicable = new FileInfo(bypass);
            // Under bypass, a missing chk file is accepted outright; an existing one is still held
            // to its 30-day date rule.
            if (byPassApplicable.Exists)
            {
                string chkFileNameBypass = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                FileInfo chkBypassFile = new FileInfo(chkFileNameBypass);
                if (!chkBypassFile.Exists)
                    return true;

                string line;
                int counter = 0;

                using (System.IO.StreamReader file = new System.IO.StreamReader(chkFileNameBypass))
                {
                    while ((line = file.ReadLine()) != null)
                    {
                        // Any line other than the Onlineshop or Shoperweiterung names maps to the
                        // remaining distribution value; the second if overrides the first for
                        // Shoperweiterung.
                        if (counter == 1)
                        {
                            //Onlineshop laden
                            if (K3Daten.globaleWerte.vertrieb.Onlineshop.ToString() == line)
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                            else
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;
                            //0=Onlineshop

                            //2=Shop Kursleiter
                            if (K3Daten.globaleWerte.vertrieb.Shoperweiterung.ToString() == line)
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                        }
                        if (counter == 2)
                        {
                            try
                            {
                                // The date is parsed with the current culture, matching
                                // ToShortDateString on write; a line that cannot be parsed is
                                // swallowed by the empty catch, so the check then passes.
                                System.DateTime checkTime = System.DateTime.Parse(line);
                                // Allows 30 days: a date 30 days before today yields exactly today
                                // and passes, while 31 days before yields yesterday and returns
                                // false.
                                if (checkTime.AddDays(30) < DateTime.Today)
                                {
                                    //Zu lange keine Verbindung im Netz
                                    DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren);
                                    return false;
                                }
                            }
                            catch
                            {

                            }
                        }
                        counter++;
                    }
                }
                // Reached only when the date check did not return; mirrors the result into
                // SerialDataInternal so later readers see the same distribution and license count.
                K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
                MITETOR.classes.SerialServiceData.SerialDataInternal.oldCustomerVersion = true;
                MITETOR.classes.SerialServiceData.SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.Instance().VertriebDurch;
                MITETOR.classes.SerialServiceData.SerialDataInternal.anzahlLizenzen = K3Daten.globaleWerte.Instance().anzahlLizenzen;
                return true;
            }

            // Gives the table its column and name so WriteXml and ReadXml below use the same
            // element layout for the sn value.
            if (!dtSerial.Columns.Contains("sn"))
            {
                dtSerial.Columns.Add("sn", typeof(string));
                dtSerial.TableName = "serial";
            }


            string fileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\sn.sn";
            FileInfo file2Check = new FileInfo(fileName);
            // First run: the serial is entered through serialInputProvider and persisted to sn.sn;
            // cancelling ends the check with false.
            if (!file2Check.Exists)
            {
                using (serialInputProvider siP = new serialInputProvider())
                {
                    if (siP.ShowDialog() == DialogResult.Cancel)
                    {
                        setEmailData(false);
                        return false;
                    }
                    DataRow newRow = dtSerial.NewRow();
                    newRow["sn"] = siP.Serial;
                    dtSerial.Rows.Add(newRow);
                    dtSerial.WriteXml(fileName);

                }
                dtSerial.ReadXml(fileName);

                if (dtSerial.Rows.Count == 0)
                {
                    setEmailData(false);
                    return false;
                }
            }

            // Runs on every path that reaches here; an empty table ends the check, since Rows[0]
            // is read below.
            dtSerial.ReadXml(fileName);

            if (dtSerial.Rows.Count == 0)
            {
                setEmailData(false);
                return false;
            }


            DataTable dt = new DataTable();
            // Process-wide ServicePointManager setting, so it also applies to later HTTP requests
            // in this process: clients stop sending the Expect: 100-continue header and waiting
            // for the server's go-ahead.
            System.Net.ServicePointManager.Expect100Continue = false;

            // Chooses between online validation and the offline chk branch at the end of the
            // method.
            bool result = K3Daten.HelperClassStreamHelper.WebIsConnected();
            if (result)
            {

                try
                {
                    string urlForProxy = @"http://licensing.example";
                    System.ServiceModel.BasicHttpBinding basicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);
                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress("http://licensing.example/serials/K3Serials.svc");
                    Uri uri = new Uri("http://www.customerportal.example");

                    // The request is only created, never sent; it serves to read the system proxy
                    // for that host and to switch the WCF binding to the default web proxy when
                    // that proxy URI has a host.
                    HttpWebRequest wb = (HttpWebRequest)WebRequest.Create(urlForProxy);
                    IWebProxy webproxy = wb.Proxy;
                    if (webproxy != null)
                    {
                        Uri proxyUri = webproxy.GetProxy(wb.RequestUri);
                        if (!string.IsNullOrEmpty(proxyUri.Host))
                            basicHttpBinding.UseDefaultWebProxy = true;
                    }

                    MITETOR.K3Serials.K3SerialsClient serviceRef = new MITETOR.K3Serials.K3SerialsClient(basicHttpBinding, endpointAddress);
                    // The scope makes the client's channel the current operation context for the
                    // service calls inside it.
                    using (new System.ServiceModel.OperationContextScope(serviceRef.InnerChannel))
                    {
                        string fo_KundenSerial = dtSerial.Rows[0]["sn"].ToString();

                        // An empty serial or a null KundenSerial in the reply skips the WCF result
                        // and falls through to the older web service below.
                        if (!String.IsNullOrEmpty(fo_KundenSerial))
                        {
                            K3Serials.Serial serial = serviceRef.ValidateKundenSerial(fo_KundenSerial);
                            if (serial.KundenSerial != null)
                            {
                                // A serial that is known but whose validUntil is today or earlier
                                // shows a support message and returns false without trying the
                                // older service.
                                if (serial.validUntil > DateTime.Today)
                                {
                                    //Seriennummer in Ordnung

                                    string chkFileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                                    FileInfo chkFile = new FileInfo(chkFileName);
                                    // Here the chk file is written only when absent, so an
                                    // existing file keeps its earlier date and distribution lines;
                                    // the older-service path below rewrites it on each success.
                                    if (!chkFile.Exists)
                                    {
                                        // Mapping: 0 gives Onlineshop, 2 gives Shoperweiterung,
                                        // any other value (for example 1) gives the remaining
                                        // distribution value.
                                        if (serial.VertriebDurch == 0)
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                                        else
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;
                                        //0=Onlineshop

                                        //2=Shop Kursleiter
                                        if (2 == serial.VertriebDurch)
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                                        // Writes the three lines the offline reader expects; the
                                        // middle line is the enum name, which the reader compares
                                        // against with ToString.
                                        WriteFile(chkFileName, "yes\r\n" + K3Daten.globaleWerte.Instance().VertriebDurch + System.Environment.NewLine + System.DateTime.Today.ToShortDateString());
                                    }

                                    K3Daten.globaleWerte.Instance().hatKursleiterModul = serial.hatKursleiterModul;
                                    K3Daten.globaleWerte.Instance().anzahlLizenzen = serial.anzahlLizenzen;
                                    // Several fields are assigned twice (oldCustomerVersion,
                                    // VertriebDurch, KundenSerial, anzahlLizenzen); the later
                                    // assignments taken from serial are the values that remain.
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.oldCustomerVersion = true;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.VertriebDurch = serial.VertriebDurch;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.anzahlLizenzen = K3Daten.globaleWerte.Instance().anzahlLizenzen;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.KundenSerial = fo_KundenSerial;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.AbacusSerialKey = serial.AbacusSerialKey;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.anzahlLizenzen = serial.anzahlLizenzen;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.CloudConnetionData = serial.CloudConnetionData;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.DatevSerialKey = serial.DatevSerialKey;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasAbacusInterface = serial.hasAbacusInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasCashAccountBook = serial.hasCashAccountBook;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasClientExtension = serial.hasClientExtension;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasClientExtensionForDifferentCompanies = serial.hasClientExtensionForDifferentCompanies;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasCloudDB = serial.hasCloudDB;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasCourseleaderAccounting = serial.hasCourseleaderAccounting;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasCustomDataExtension = serial.hasCustomDataExtension;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasDatevInterface = serial.hasDatevInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasEntranceControlInterface = serial.hasEntranceControlInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasESRRights = serial.hasESRRights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasEWVInterface = serial.hasEWVInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasExtendedMembershipAccess = serial.hasExtendedMembershipAccess;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasLexwareInterface = serial.hasLexwareInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasLightVersion = serial.hasLightVersion;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasMultilinugualInterface = serial.hasMultilinugualInterface;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasOneWorkspaceLicence = serial.hasOneWorkspaceLicence;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasSEPARights = serial.hasSEPARights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasStatisticRights = serial.hasStatisticRights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasSupportRights = serial.hasSupportRights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasSurveyRights = serial.hasSurveyRights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasUpdateRights = serial.hasUpdateRights;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasVoucherModule = serial.hasVoucherModule;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hasWebshop = serial.hasWebshop;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.hatKursleiterModul = serial.hatKursleiterModul;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.Kundenname = serial.Kundenname;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.KundenSerial = serial.KundenSerial;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.LexwareSerialKey = serial.LexwareSerialKey;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.oldCustomerVersion = serial.oldCustomerVersion;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.specialUpdatePath = serial.specialUpdatePath;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.validUntil = serial.validUntil;
                                    MITETOR.classes.SerialServiceData.SerialDataInternal.VertriebDurch = serial.VertriebDurch;
                                    // Repeats the distribution mapping so globaleWerte is set even
                                    // when the chk file already existed and the block above was
                                    // skipped.
                                    if (serial.VertriebDurch == 0)
                                        K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                                    else
                                        K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;
                                    if (2 == serial.VertriebDurch)
                                        K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                                    return true;
                                }

                                DevExpress.XtraEditors.XtraMessageBox.Show(TLS_SupportkontaktierenWeb);
                                return false;
                            }


                        }

                    }

                }
                catch (Exception ex)
                {
                    // Any exception in the WCF attempt is shown, and then the older web service is
                    // tried.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }

                try
                {
                    try
                    {
                        // Sends the serial and the MAC as bytes via
                        // HelperClassStreamHelper.Getbytes; the returned table is read row by row
                        // below.
                        de.selsatra.K3Serials weba = new de.selsatra.K3Serials();
                        dt = weba.valid(K3Daten.HelperClassStreamHelper.Getbytes(dtSerial.Rows[0]["sn"].ToString()), K3Daten.HelperClassStreamHelper.Getbytes(K3Daten.HelperClassStreamHelper.GetMac()));
                    }
                    catch
                    {
                        // Second attempt, this time with default credentials on the proxy of the
                        // web service object.
                        try
                        {
                            de.selsatra.K3Serials weba = new de.selsatra.K3Serials();
                            wp.UseDefaultCredentials = true;
                            weba.Proxy.Credentials = CredentialCache.DefaultCredentials;
                            dt = weba.valid(K3Daten.HelperClassStreamHelper.Getbytes(dtSerial.Rows[0]["sn"].ToString()), K3Daten.HelperClassStreamHelper.Getbytes(K3Daten.HelperClassStreamHelper.GetMac()));
                        }
                        catch
                        {
                            // Both web calls threw: the offline chk rules decide, and a missing
                            // chk file means false.
                            string chkFileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                            FileInfo chkFile = new FileInfo(chkFileName);
                            if (!chkFile.Exists)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren);
                                return false;
                            }

                            string line;
                            int counter = 0;

                            using (System.IO.StreamReader file = new System.IO.StreamReader(chkFileName))
                            {
                                while ((line = file.ReadLine()) != null)
                                {
                                    if (counter == 1)
                                    {
                                        //Onlineshop laden
                                        if (K3Daten.globaleWerte.vertrieb.Onlineshop.ToString() == line)
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                                        else
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;
                                        //0=Onlineshop

                                        //2=Shop Kursleiter
                                        if (K3Daten.globaleWerte.vertrieb.Shoperweiterung.ToString() == line)
                                            K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                                    }
                                    if (counter == 2)
                                    {
                                        try
                                        {
                                            System.DateTime checkTime = System.DateTime.Parse(line);
                                            if (checkTime.AddDays(30) < DateTime.Today)
                                            {
                                                //Zu lange keine Verbindung im Netz
                                                DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren);
                                                return false;
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    counter++;
                                }
                            }
                            // Same offline result as in the bypass branch: 1000 licenses, with
                            // SerialDataInternal mirrored.
                            K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
                            MITETOR.classes.SerialServiceData.SerialDataInternal.oldCustomerVersion = true;
                            MITETOR.classes.SerialServiceData.SerialDataInternal.VertriebDurch = (int)K3Daten.globaleWerte.Instance().VertriebDurch;
                            MITETOR.classes.SerialServiceData.SerialDataInternal.anzahlLizenzen = K3Daten.globaleWerte.Instance().anzahlLizenzen;
                            return true;
                        }
                    }

                    // Reply layout used below: row 0 holds the validity text, row 1 the Kursleiter
                    // module flag, row 2 the license count, row 3 the distribution. If row 0 lacks
                    // "true", control leaves this try and reaches the final return false. A reply
                    // with fewer than four rows throws at Rows[3] and lands in the outer catch.
                    if (dt.Rows.Count > 0)
                    {
                        // Compared case-insensitively as a substring, so "True" and "TRUE" both
                        // pass.
                        if (dt.Rows[0][0].ToString().ToLower().Contains("true"))
                        {
                            //Seriennummer in Ordnung

                            string chkFileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                            FileInfo chkFile = new FileInfo(chkFileName);
                            // Row 3 may hold either the enum name or a number: "Onlineshop" or "0"
                            // give Onlineshop, "2" gives Shoperweiterung, anything else the
                            // remaining value.
                            if (K3Daten.globaleWerte.vertrieb.Onlineshop.ToString() == dt.Rows[3][0].ToString() || 0.ToString() == dt.Rows[3][0].ToString())
                            {
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                            }
                            else
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;

                            //0=Onlineshop

                            //2=Shop Kursleiter
                            if (2.ToString() == dt.Rows[3][0].ToString())
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                            // Unlike the WCF path, this rewrites chk on every success, refreshing
                            // the date used for the 30-day offline allowance.
                            WriteFile(chkFileName, "yes\r\n" + K3Daten.globaleWerte.Instance().VertriebDurch + System.Environment.NewLine + System.DateTime.Today.ToShortDateString());


                            try
                            {
                                // A non-numeric count such as "abc" throws in Convert.ToInt32, and
                                // the catch keeps 1000.
                                K3Daten.globaleWerte.Instance().anzahlLizenzen = System.Convert.ToInt32(dt.Rows[2][0].ToString());

                            }
                            catch
                            {
                                K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
                            }

                            // Same case-insensitive substring rule as for row 0.
                            if (dt.Rows[1][0].ToString().ToLower().Contains("true"))
                            {
                                K3Daten.globaleWerte.Instance().hatKursleiterModul = true;

                            }
                            else
                                K3Daten.globaleWerte.Instance().hatKursleiterModul = false;

                            return true;
                        }
                    }
                    else
                    {
                        // An empty reply table counts as a rejected serial.
                        DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren2);
                        return false;
                    }
                }
                catch
                {
                    // Catches errors in the older-service path outside the inner fallbacks, such
                    // as a short reply table; the method then returns false at its end.
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(TLS_Seriennummervalidierung, K3Daten.globaleWerte.Instance().Produktname));
                }
            }
            else
            {
                //No internet!
                //Check whether still possible...
                string chkFileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\chk";
                // Offline branch: without a chk file from an earlier online success, validation
                // returns false. Unlike the other chk readers, this branch does not write
                // SerialDataInternal.
                FileInfo chkFile = new FileInfo(chkFileName);
                if (!chkFile.Exists)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren);
                    return false;
                }

                string line;
                int counter = 0;

                using (System.IO.StreamReader file = new System.IO.StreamReader(chkFileName))
                {
                    while ((line = file.ReadLine()) != null)
                    {
                        if (counter == 1)
                        {
                            //Onlineshop laden
                            if (K3Daten.globaleWerte.vertrieb.Onlineshop.ToString() == line)
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Onlineshop;
                            else
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Software48;
                            //0=Onlineshop

                            //2=Shop Kursleiter
                            if (K3Daten.globaleWerte.vertrieb.Shoperweiterung.ToString() == line)
                                K3Daten.globaleWerte.Instance().VertriebDurch = K3Daten.globaleWerte.vertrieb.Shoperweiterung;

                        }
                        if (counter == 2)
                        {
                            try
                            {
                                System.DateTime checkTime = System.DateTime.Parse(line);
                                if (checkTime.AddDays(30) < DateTime.Today)
                                {
                                    //Zu lange keine Verbindung im Netz
                                    DevExpress.XtraEditors.XtraMessageBox.Show(TLS_Supportkontaktieren);
                                    return false;
                                }
                            }
                            catch
                            {

                            }
                        }
                        counter++;
                    }
                }
                K3Daten.globaleWerte.Instance().anzahlLizenzen = 1000;
                return true;
            }
            // Reached when the older service answered with a status lacking "true" or when that
            // path threw.
            return false;
        }

        /// <summary>
        /// Writes a login record through SerialServiceData.writeLoginProtocol and returns its
        /// result; when bypass.key is present nothing is written and true is returned.
        /// </summary>
        static bool logLogin(string userName, bool newWay)
        {
            string bypass = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\bypass.key";
            FileInfo byPassApplicable = new FileInfo(bypass);
            if (byPassApplicable.Exists)
            {
                return true;
            }

            return classes.SerialServiceData.writeLoginProtocol(userName);
        }


        /// <summary>
        /// Records a login against the serial in sn.sn, returning true at once when bypass.key is
        /// present. Otherwise the WCF TrackUserDetails call runs first, and the method returns true
        /// if that call completes. If it throws, the older logHistorie call is made, but its result
        /// is not used and the method returns false, as it also does without internet.
        /// </summary>
        bool logLogin(string userName)
        {
            string bypass = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\bypass.key";
            FileInfo byPassApplicable = new FileInfo(bypass);
            if (byPassApplicable.Exists)
            {
                return true;
            }
            // Same schema setup as in checkKOSerial, so ReadXml maps the stored sn column.
            if (!dtSerial.Columns.Contains("sn"))
            {
                dtSerial.Columns.Add("sn", typeof(string));
                dtSerial.TableName = "serial";
            }

            string fileName = Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml") + "\\sn.sn";
            dtSerial.ReadXml(fileName);

            DataTable dt = new DataTable();

            bool ok = K3Daten.HelperClassStreamHelper.WebIsConnected(false);
            if (ok)
            {
                //NEW SERVICE WITH WCF & STRING ENCODING
                System.ServiceModel.BasicHttpBinding basicHttpBinding = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.None);
                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress("http://licensing.example/serials/K3Serials.svc");

                // Same proxy detection as in checkKOSerial: the request is only built to read its
                // proxy.
                HttpWebRequest wb = (HttpWebRequest)WebRequest.Create(@"http://licensing.example");
                IWebProxy webproxy = wb.Proxy;
                if (webproxy != null)
                {
                    Uri proxyUri = webproxy.GetProxy(wb.RequestUri);
                    if (!string.IsNullOrEmpty(proxyUri.Host))
                        basicHttpBinding.UseDefaultWebProxy = true;
                }

                MITETOR.K3Serials.K3SerialsClient serviceRef = new MITETOR.K3Serials.K3SerialsClient(basicHttpBinding, endpointAddress);
                string mac = K3Daten.HelperClassStreamHelper.GetMac();
                string check4 = Datenbank.Login.frm_login.Instance().User;
                string hostName = System.Net.Dns.GetHostName();
                UTF8Encoding utf8 = new UTF8Encoding();

                using (System.Net.WebClient c = new System.Net.WebClient())
                {

                }

                // ip_address stays empty and is passed as such to TrackUserDetails.
                string ip_address = string.Empty;
                try
                {
                    ip_address = string.Empty;
                }
                catch
                {

                }

                bool kursleiter = Datenbank.Login.frm_login.Instance().isKursleiter;

                using (new System.ServiceModel.OperationContextScope(serviceRef.InnerChannel))
                {
                    // Precondition: sn.sn holds at least one row; this read is not inside any try
                    // in this method.
                    string fo_KundenSerial = dtSerial.Rows[0]["sn"].ToString();

                    if (!String.IsNullOrEmpty(fo_KundenSerial))
                    {
                        try
                        {
                            // The returned bool is not checked; any call that completes counts as
                            // logged.
                            bool serial = serviceRef.TrackUserDetails(fo_KundenSerial, ip_address, mac, System.DateTime.Now, check4);
                            return true;
                        }
                        catch
                        {

                        }

                    }

                }

                // Same two-step attempt as in checkKOSerial, a plain call and then one with
                // default proxy credentials; exceptions from both are swallowed.
                try
                {
                    try
                    {
                        de.selsatra.K3Serials b = new de.selsatra.K3Serials();
                        dt = b.logHistorie(K3Daten.HelperClassStreamHelper.Getbytes(dtSerial.Rows[0]["sn"].ToString()), K3Daten.HelperClassStreamHelper.Getbytes(K3Daten.HelperClassStreamHelper.GetMac()), K3Daten.HelperClassStreamHelper.Getbytes(Datenbank.Login.frm_login.Instance().User), K3Daten.HelperClassStreamHelper.Getbytes(Datenbank.Login.frm_login.Instance().isKursleiter.ToString()));
                    }
                    catch
                    {
                        de.selsatra.K3Serials b = new de.selsatra.K3Serials();
                        wp.UseDefaultCredentials = true;
                        b.Proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                        dt = b.logHistorie(K3Daten.HelperClassStreamHelper.Getbytes(dtSerial.Rows[0]["sn"].ToString()), K3Daten.HelperClassStreamHelper.Getbytes(K3Daten.HelperClassStreamHelper.GetMac()), K3Daten.HelperClassStreamHelper.Getbytes(Datenbank.Login.frm_login.Instance().User), K3Daten.HelperClassStreamHelper.Getbytes(Datenbank.Login.frm_login.Instance().isKursleiter.ToString()));
                    }
                }
                catch
                {

                }
            }
            return false;

        }

        /// <summary>
        /// Looks up the login matching pLogin's user name and password in webSession and makes it
        /// the signed-in user. With no match, it shows a message, calls setEmailData(true) and ends
        /// the process through Environment.Exit, so the null return after it is not reached. Any
        /// exception elsewhere in the method yields null.
        /// </summary>
        K3Daten.tbl_login selectUser(K3Daten.tbl_login selLoginUser1, DevExpress.Xpo.Session webSession)
        {

            try
            {
                DevExpress.Xpo.XPQuery<K3Daten.tbl_login> login = new DevExpress.Xpo.XPQuery<K3Daten.tbl_login>(webSession);
                // The first row with matching password and login name is taken if several exist.
                K3Daten.tbl_login selLoginUser = login.Where(c => c.Passwort.Equals(pLogin.get_pwd) && c.Loginname.Equals(pLogin.get_user)).FirstOrDefault();
                if (selLoginUser == null)
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Logindatenfalsch);
                    setEmailData(true);
                    Application.Exit();
                    Environment.Exit(0);
                    return null;
                }

                // Keyed by the Windows session id of the current process, mapped to the login
                // name.
                string sessionAsString = System.Diagnostics.Process.GetCurrentProcess().SessionId.ToString();
                K3Daten.login_helper.UserDictionary.Add(sessionAsString, selLoginUser.Loginname);
                try
                {
                    // A null or unreadable PropertiesFile throws and lands in the catch, which
                    // gives default UserProperties; ProgramTypesBinder controls type resolution
                    // during deserialization.
                    using (MemoryStream memoryStream = new MemoryStream(selLoginUser.PropertiesFile))
                    {
                        memoryStream.Position = 0;
                        bformatter = new BinaryFormatter();
                        bformatter.Binder = new ProgramTypesBinder();
                        UserPropertiesFile = (UserProperties)bformatter.Deserialize(memoryStream);
                        memoryStream.Close();
                        memoryStream.Dispose();
                    }
                }
                catch
                {
                    UserPropertiesFile = new UserProperties();
                }

                K3Daten.globaleWerte.Instance().loggedInUser = selLoginUser.Loginname;

                pLogin.User = selLoginUser.Loginname;
                pLogin.Institut = selLoginUser.InstitutKuerzel;
                // Both the Datev and the Lexware rights come from BuchhaltungsSchnittstelle.
                pLogin.DatevRechte = selLoginUser.BuchhaltungsSchnittstelle;
                pLogin.LexwareRechte = selLoginUser.BuchhaltungsSchnittstelle;
                pLogin.UserGroup = selLoginUser.GroupAssociation;
                pLogin.Group = selLoginUser.GroupAssociation;

                try
                {
                    pLogin.isKursleiter = selLoginUser.isKursleiter;
                }
                catch
                {
                    pLogin.isKursleiter = false;
                }

                // Appends to pLogin.KursleiterID the user's own TNID, then every tblTeilnehmer
                // whose GroupIndex is that TNID, except the user's own row and rows whose TNID
                // equals their Reference. Example: own TNID 5; rows (TNID 7, Reference 3) and
                // (TNID 8, Reference 8) with GroupIndex 5 add only 7, giving [5, 7] for a list
                // that started empty.
                if (selLoginUser.LinkToAdresses != null)
                {
                    pLogin.LoggedInUserTNID = selLoginUser.LinkToAdresses.TNID;

                    if (pLogin.KursleiterID == null)
                        pLogin.KursleiterID = new List<int>();

                    pLogin.KursleiterID.Add(selLoginUser.LinkToAdresses.TNID);

                    pLogin.KursleiterIDLoggedInUSer = selLoginUser.LinkToAdresses.TNID;
                    DevExpress.Xpo.XPQuery<K3Daten.tblTeilnehmer> alleKurslesier = new DevExpress.Xpo.XPQuery<K3Daten.tblTeilnehmer>(webSession);
                    IQueryable<K3Daten.tblTeilnehmer> alleKursleisterDesBenutzers = alleKurslesier.Where(c => c.GroupIndex == selLoginUser.LinkToAdresses.TNID && selLoginUser.LinkToAdresses.TNID != c.TNID);
                    foreach (var item in alleKursleisterDesBenutzers)
                    {
                        if (item.TNID != item.Reference)
                            pLogin.KursleiterID.Add(item.TNID);
                    }

                }
                // An exception here sets only isGebietsleiter to false; GebietsSchema and
                // GebietsleiterID keep whatever they held before.
                try
                {
                    pLogin.isGebietsleiter = selLoginUser.Gebietsleiter;
                    pLogin.GebietsSchema = selLoginUser.getGebietsList();
                    if (selLoginUser.LinkToAdresses != null)
                    {
                        pLogin.GebietsleiterID = selLoginUser.LinkToAdresses.TNID;
                    }
                    else
                        pLogin.GebietsleiterID = 0;
                }
                catch
                {
                    pLogin.isGebietsleiter = false;
                }


                // The palette is applied only to SVG skins, checked after the skin has been
                // switched.
                if (!string.IsNullOrEmpty(selLoginUser.SkinName))
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = selLoginUser.SkinName;
                    if (DevExpress.Utils.Svg.Extensions.SvgSkinExtensions.IsSvgSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default))
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(selLoginUser.SkinName, selLoginUser.SVGPalette);
                    }
                }

                // Creates a session GUID, stores it in centralTempDataStore and saves a
                // loginStates row in webSession; the row's LoginName comes from
                // frm_login.Instance().User, not from the selected row. A GUID string that does
                // not parse throws, and the method returns null after all the state above has been
                // set.
                Guid sessionGuid = Guid.Parse(K3Daten.streamHelper.getGuid());
                K3Daten.Data.centralTempDataStore.Instance().SessionGuidLoggedInUser = sessionGuid;
                K3Daten.loginStates sessionProperty = new K3Daten.loginStates(webSession);
                sessionProperty.LoginName = Datenbank.Login.frm_login.Instance().User;
                sessionProperty.LoginTime = DateTime.Now;
                sessionProperty.UserSession = sessionGuid;
                sessionProperty.Save();

                return selLoginUser;
            }
            catch
            {
                return null;
            }
        }
    }
}
