/*
 * Handles the main form's function-key shortcuts, its two timers and its shutdown. F1 opens the
 * help file. F3 and F4 show a wait form, and F4 navigates to the Ausschreibung view. F5 and F6
 * launch executables that sit next to the assembly. One timer keeps the database connection alive:
 * it reloads a login record and reconnects on failure, and keeps its state in cc, logRenew and
 * uowMainMaintaine across ticks. The other timer polls counts in the database and reloads cached
 * data when a count changes. Closing asks the user to confirm, stamps a logoff time and deletes
 * temporary files collected in docsToDeleteOnClose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Net.Mail;
using System.Windows.Forms;
using Datenbank.Login;
using Datenbank.DBAL;   
using K3Daten;
using HelperClassStreamHelper = K3Daten.HelperClassStreamHelper;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MITETOR;

using DevExpress.Xpo;
using DevExpress.XtraRichEdit;


using MITETOR.classes;
using DevExpress.XtraBars.FluentDesignSystem;
using KursOrganizer;
using System.Linq;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo.DB;
using DevExpress.Metro.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using MITETOR.ParticipantsExtensions;
using DevExpress.XtraRichEdit.API.Native;
using System.Security.AccessControl;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Data.Filtering;

namespace MITETOR
{
    public partial class MainFrm : FluentDesignForm
    {
        /// <summary>
        /// Empties the old dataset in place before swapping the reference, so any other holder of
        /// the old instance sees empty tables; the field then points at a fresh copy of the data in
        /// dsBearbeiten1's instance.
        /// </summary>
        private void MainFrm_dsLegacyChanged(object sender, EventArgs e)
        {
            dsLegacy.Clear();
            dsLegacy = (LegacyData)dsBearbeiten1.Instance().ds.Copy();
        }

        /// <summary>
        /// Only the runtime type of obj matters, since GetValue(null) reads static fields; the
        /// result maps each public static string field's name to its current value, and non-string
        /// or instance fields are left out.
        /// </summary>
        public static Dictionary<string, string> GetFieldValues(object obj)
        {
            return obj.GetType().GetFields(BindingFlags.Static |
                    BindingFlags.Public)

            .Where(f => f.FieldType == typeof(string)).ToDictionary(f => f.Name, f => (string)f.GetValue(null));
        }
        /// <summary>
        /// Runs before the focused control gets the key. Only F1 is consumed by returning true;
        /// every other key, including F3 to F6 after their handling here, is still passed to the
        /// base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.F1)
            {
                showMyHelp();
                return true;
            }
            else
            {
                if (keyData == System.Windows.Forms.Keys.F2)
                {
                }
                if (keyData == System.Windows.Forms.Keys.F3)
                {
                    // The visibility checks keep the wait form from being shown twice and from
                    // being closed when it is not open.
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    

                    splashScreenManager1.SetWaitFormDescription(TLS_EmailundAufgabenSystemgeladen);

                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                }

                if (keyData == System.Windows.Forms.Keys.F4)
                {
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();

                    

                    splashScreenManager1.SetWaitFormDescription(TLS_Stellenausschreibungssystemwirdgeladen);

                    // The web setting is copied before navigation, so the value is already in
                    // place when the Ausschreibung view is opened.
                    globaleWerte.PersonalakteLokalOderVomWeb = globaleWerte.WebConnection.useWeb;
                    DevExpress.Metro.Navigation.Navigation.GoTo<Ausschreibung>(this);

                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                }

                if (keyData == System.Windows.Forms.Keys.F5)
                {
                    // The path is built from the assembly directory, so the editor is found
                    // regardless of the current working directory.
                    System.Diagnostics.Process.Start(Path.Combine(streamHelper.AssemblyDirectory, "K3TextEditorSA.exe"));
                }

                if (keyData == System.Windows.Forms.Keys.F6)
                {
                    System.Diagnostics.Process.Start(Path.Combine(streamHelper.AssemblyDirectory, "K3SpreadSheetSA.exe"));
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        private void showMyHelp()
        {
            string path = streamHelper.AssemblyDirectory;
            path = System.IO.Path.Combine(path, "handbuch.chm");
            Help.ShowHelp(this, "file://" + path);
        }


        /// <summary>
        /// Fills in BriefAnrede and Gender for participants whose BriefAnrede is null or empty.
        /// Each one is matched against the "Anrede" table of the legacy dataset by comparing column
        /// 0 with the participant's Anrede. Participants with no matching row stay unchanged.
        /// </summary>
        private static void linqTests(SplashScreenManager splash)
        {
            HelperClassStreamHelper.SkipOnlineValidation = false;
            streamHelper.SkipOnlineValidation = false;

            int sc = 0;
            XPQuery<tblTeilnehmer> qc = new XPQuery<tblTeilnehmer>(XpoDefault.Session);
            // ToList materializes the matching participants before the loop, so saving inside the
            // loop does not change the set being enumerated.
            List<tblTeilnehmer> lc = qc.Where(c => string.IsNullOrEmpty(c.BriefAnrede)).ToList();
            tblTeilnehmer ctblTeilnehmer = qc.FirstOrDefault();


            //Update Briefanrede by K3Daten.globaleWerte.Instance().dsLegacy

            foreach (tblTeilnehmer t in lc)
            {
                foreach (System.Data.DataRow dsrow in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Anrede"].Rows)
                {
                    // The comparison uses string forms, so a numeric Anrede of 2 matches a row
                    // whose first column holds "2". The break takes the first matching row if
                    // several share an id.
                    if (dsrow[0].ToString() == t.Anrede.ToString()) //Id
                    {
                        t.BriefAnrede = dsrow[1].ToString();
                        t.Gender = dsrow[2].ToString();
                        t.Save();
                        sc++;
                        break;
                    }
                }

            }
        }

        public static void WriteFile(string sFilename, string sLines)
        {
            // Appends a CRLF after the text, so repeated calls produce one line each; the file is
            // created if it does not exist.
            File.AppendAllText(sFilename, sLines + "\r\n");
        }

        private void timer_Elapsed(object sender, EventArgs e)
        {
            // The keep-alive only runs when connection checking is enabled in the properties.
            if (MainProps.NutzeVerbindungsueberpruefung == CProperties.boolVal.ja)
            {
                try
                {


                    if (dbconnect.TypeOf().Contains("MySQL"))
                    {
                        // Reloading is skipped while the session is loading or saving objects, so
                        // it does not interfere with a running operation; a successful reload
                        // resets the failure counter.
                        if (XpoDefault.Session.IsObjectsLoading == false && XpoDefault.Session.IsObjectsSaving == false)
                        {
                            uowMainMaintaine.Reload(logRenew);

                            cc = 0;
                        }
                    }
                }
                catch (Exception)
                {
                    // On failure the connection is first reset; if that also throws, the tick ends
                    // after a message and cc is not incremented.
                    try
                    {
                        uowMainMaintaine.Disconnect();
                        uowMainMaintaine.Connect();
                    }
                    catch
                    {
                        XtraMessageBox.Show("K3 - Error on keeping Connection alive");
                        return;
                    }

                    logRenew = K3Daten.dbLookUp.getLoginDS(pLogin.User, uowMainMaintaine);

                    // A null login record leads to a new unit of work replacing uowMainMaintaine,
                    // and the lookup is retried on it.
                    if (logRenew == null) //Xpo error
                    {
                        uowMainMaintaine = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
                        logRenew = K3Daten.dbLookUp.getLoginDS(pLogin.User, uowMainMaintaine);
                    }

                    // cc counts failed ticks since the last success or warning. For example, at cc
                    // 50 the next failure makes it 51, the warning appears and the count restarts
                    // at 0.
                    cc++;

                    if (cc > 50)
                    {
                        XtraMessageBox.Show(TLS_VerbindungaufrechterhaltenFehler);
                        cc = 0;
                    }
                }
            }
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close asks for confirmation and runs the cleanup; other close
            // reasons close without either.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (XtraMessageBox.Show(this, string.Format(TLS_Wirklichschliessen, K3Daten.globaleWerte.Instance().Produktname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    try
                    {
                        Session uowtemp = dbconnect.GetNewSession();
                        // A fresh session looks up the login record for the current session GUID,
                        // so the logoff time is written for this login only.
                        K3Daten.loginStates ls = uowtemp.FindObject<K3Daten.loginStates>(new DevExpress.Data.Filtering.BinaryOperator("UserSession", K3Daten.Data.centralTempDataStore.Instance().SessionGuidLoggedInUser));
                        if (ls != null)
                        {
                            ls.LogOffTime = DateTime.Now;
                            ls.Save();
                        }

                        // Files from tempSavedFiles are merged in without duplicates, so each path
                        // is deleted at most once.
                        foreach (string url in globaleWerte.Instance().tempSavedFiles)
                        {
                            if (!docsToDeleteOnClose.Contains(url))
                                docsToDeleteOnClose.Add(url);
                        }

                        foreach (string url in docsToDeleteOnClose)
                        {
                            FileInfo fi = new FileInfo(url);
                            if (fi.Exists)
                            {
                                // A file that cannot be deleted is skipped so the others are still
                                // tried. An exception earlier in the outer block, such as during
                                // the logoff lookup, skips deletion entirely but never stops the
                                // form from closing.
                                try
                                {
                                    fi.Delete();
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        private void timerDatenUeberwachung_Tick(object sender, EventArgs e)
        {
            // Each tick uses its own unit of work, so the counts come from the database rather
            // than from cached objects.
            UnitOfWork uowTempReload = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            SelectedData dbTN = HelperClassStreamHelper.getTNListenEinheiten(uowTempReload);


            // The count is read from the first value of the first row of the first result set; the
            // participant list is reloaded only when it differs from the stored count.
            int iTn = Convert.ToInt32((dbTN.ResultSet[0].Rows[0].Values)[0].ToString());

            if (iTn != K3Daten.Data.centralTempDataStore.Instance().anzTeilnehmerUeberwachung)
            {
                K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerLoad();
            }

            dbTN = HelperClassStreamHelper.getKursTermine(uowTempReload);

            int iTermine = 0;

            try
            {
                // If the appointment count cannot be read it stays 0, so a reload happens only
                // when the stored count is not 0.
                iTermine = Convert.ToInt32((dbTN.ResultSet[0].Rows[0].Values)[0].ToString());
            }
            catch
            {
                //ignore
            }

            try
            {
                MITETOR.classes.loadedFormsWithAdressbookItems.RunRefreshs();
            }
            catch { }

            if (iTermine != K3Daten.Data.centralTempDataStore.Instance().anzTermineKalender)
            {
                K3Daten.Data.centralTempDataStore.Instance().xpKursTermineLoad();
            }

            int iCash = HelperClassStreamHelper.getCashTermineInt(uowTempReload);

            int iNotizen = 0;

            if (iCash != K3Daten.Data.CashLoaders.Instance().anzCashTermine)
            {
                // Toggling reloadCashData flips its checked state on every change, so its state
                // changes even though it carries no value of its own.
                K3Daten.Data.CashLoaders.Instance().loadAdditionalCashTermine();

                if (!K3Daten.Data.CashLoaders.Instance().reloadCashData.Checked)
                    K3Daten.Data.CashLoaders.Instance().reloadCashData.Checked = true;
                else
                    K3Daten.Data.CashLoaders.Instance().reloadCashData.Checked = false;
            }



            dbTN = HelperClassStreamHelper.getAnzahlNotizen(uowTempReload);
        }

    }


    
}
