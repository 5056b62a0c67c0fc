/*
 * Starts the desktop application. It stores the command-line arguments, sets the culture from
 * them, and applies global DevExpress look-and-feel settings, with a flatter, unanimated setup for
 * remote desktop sessions. It points the Google Cloud credentials variable at a JSON file when
 * that file exists and sets up a single mail-based crash reporter. It then runs the main form.
 * Both unhandled-exception hooks and the two public report methods go through that one shared
 * reporter instance, and each call rewrites the reporter's message and silent flag before sending.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CrashReporterDotNET;
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace MITETOR
{
    static class Program
    {
        /// <summary>
        /// The one crash reporter for the whole process, assigned in Main just before the main form
        /// runs. SendReport and SendReportSilently change its DeveloperMessage and Silent
        /// properties on every call, so its state always reflects the latest report.
        /// </summary>
        private static ReportCrash _reportCrash;
        
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] arguments)
        {
            // The arguments are stored on the shared data helper first, because the culture setup
            // on the next line reads them from there, not from the local parameter.
            K3Daten.DataHelper.ApplicationArguments = arguments;

            LocalizationHelper.SetCurrentCulture(K3Daten.DataHelper.ApplicationArguments);

            //Skin registrieren, falls Fremdskins benötigt werden
            DevExpress.UserSkins.BonusSkins.Register();

            //Einige Defaulteinstellungen von DevExpress
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();

            //fängt die Threadexception für die gesamte Anwendung ab
            Application.ThreadException += (sender, args)
                    => SendReport(args.Exception);

            // Catches exceptions from threads other than the UI thread, which the ThreadException
            // handler above does not receive.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => //.net fremde Threads
            {
                SendReport((Exception)args.ExceptionObject);
            };

            // Windows Forms requires both calls to run before any window is created, which is why
            // they come ahead of every form and DevExpress popup.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Check if the session is a Terminal Server session.
            if (SystemInformation.TerminalServerSession)
            {
                // Disable form's Fade animation.
                Animator.AllowFadeAnimation = false;
                // Disable skin support.
                SkinManager.DisableFormSkins();
                // Remote sessions turn off form and MDI skinning, which was enabled
                // unconditionally a few lines earlier.
                SkinManager.DisableMdiFormSkins();
                // Disable Windows XP style support.
                UserLookAndFeel.Default.UseWindowsXPTheme = false;
                // Use the Flat LookAndFeel Style.
                UserLookAndFeel.Default.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                // Disable menu animation.
                BarAndDockingController.Default.PropertiesBar.MenuAnimationType = AnimationType.None;
                // Disable shadows.
                BarAndDockingController.Default.PropertiesBar.SubmenuHasShadow = false;
                // Disable toolbar glyph lighting.
                BarAndDockingController.Default.PropertiesBar.AllowLinkLighting = false;
                // Disable Visual styles (XP styles).
                Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
                // Disable control animations.
                WindowsFormsSettings.AnimationMode = AnimationMode.DisableAll;
                // Disable control hover animation.
                WindowsFormsSettings.AllowHoverAnimation = DevExpress.Utils.DefaultBoolean.False;
                // Use the System PopupAnimation style.
                WindowsFormsSettings.PopupAnimation = DevExpress.XtraEditors.PopupAnimation.System;
            }
            else
            {
                #region setup the skins

                Animator.AllowFadeAnimation = true;
                UserLookAndFeel.Default.UseWindowsXPTheme = false;
                UserLookAndFeel.Default.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                DevExpress.XtraBars.BarAndDockingController.Default.PropertiesBar.MenuAnimationType = DevExpress.XtraBars.AnimationType.Fade;
                BarAndDockingController.Default.PropertiesBar.SubmenuHasShadow = true;
                BarAndDockingController.Default.PropertiesBar.AllowLinkLighting = false;

                Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.ClientAndNonClientAreasEnabled;
                WindowsFormsSettings.AnimationMode = AnimationMode.EnableAll;
                WindowsFormsSettings.AllowHoverAnimation = DevExpress.Utils.DefaultBoolean.True;
                // This Fade value does not stay in effect: after the branch, PopupAnimation is set
                // to System for every session type.
                WindowsFormsSettings.PopupAnimation = DevExpress.XtraEditors.PopupAnimation.Fade;
                #endregion
            }

            // Column filter popups in grids use the Excel-style filter UI.
            WindowsFormsSettings.ColumnFilterPopupMode = DevExpress.XtraEditors.ColumnFilterPopupMode.Excel;
            
            AppearanceObject.DefaultFont = new System.Drawing.Font("Segoe UI", 8F);
            //Die Standard-Schriftart der Anwendung

            //Die Selectbox war zu klein und wurde mit Taste Table nach oben geschoben, wenn beim Editieren die ComboBox geöffnet wurde!
            WindowsFormsSettings.PopupAnimation = DevExpress.XtraEditors.PopupAnimation.System;

            DevExpress.XtraEditors.Popup.SimplePopupBaseForm.ForceRemotingCompatibilityMode = true;
            //Aufklappliste schließt nicht mehr richtig nach einer Anzeige auf einem zweiten Bildschirm 

            WindowsFormsSettings.AllowDefaultSvgImages = DevExpress.Utils.DefaultBoolean.True;

            WindowsFormsSettings.DefaultSettingsCompatibilityMode = SettingsCompatibilityMode.v21_1_Base;
            // With DPI scaling and auto-scaling both off, forms keep their designed pixel sizes
            // instead of growing with the Windows scale factor.
            WindowsFormsSettings.AllowDpiScale = false;  
            WindowsFormsSettings.AllowAutoScale = DevExpress.Utils.DefaultBoolean.False;

            #region Überflüssige Scalierung (, auch Teamviewer zusammen min 125%) verhindern

            WindowsFormsSettings.CompactUIMode = DevExpress.Utils.DefaultBoolean.True; 

            #endregion

            // Switches DevExpress controls to DirectX rendering for the whole application. It runs
            // after the other WindowsFormsSettings values are in place.
            WindowsFormsSettings.ForceDirectXPaint();

            #region GOOGLE_APPLICATION_CREDENTIALS setzen (Kosten-Reduzierung TTS)

            // Pfad zur Konfigurationsdatei auf Google Cloud
            string json = Path.Combine(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "xml"), "My Project 34717-8f8156c5158d.json");

            // Pfad überprüfen
            if (File.Exists(json))
                // Pfad zur Konfigurationsdatei im Umgebungsvariable festlegen
                Environment.SetEnvironmentVariable("GOOGLE_APPLICATION_CREDENTIALS", json);

            #endregion

            //setups the crash reporter
            int smpt_port = 587;
            // The port (587) and the SSL flag are passed to the reporter's SMTP settings below.
            bool enableSSL = true;
            
            // The reporter sends mail with no screenshot and no external analysis, and it starts
            // non-silent, so the user sees the report dialog.
            _reportCrash = new ReportCrash("ticket@crashreports.example")
            {
                Silent = false,
                ShowScreenshotTab = false,
                IncludeScreenshot = false,
                CaptureScreen = false,
                AnalyzeWithDoctorDump = false, 
                SmtpHost = "smtp.1und1.de",
                Port = smpt_port,   
                EnableSSL = enableSSL, 
                UserName = "ticket@crashreports.example", 
                Password = "<SMTP_PASSWORD>",
                ToEmail = "ticket@crashreports.example", 
                FromEmail = "ticket@crashreports.example"
            }; 

            // Blocks until the main form closes. The reporter is already assigned at this point,
            // so any exception raised from the UI can be reported.
            Application.Run(new MainFrm(false));
        }


        public static void SendReport(Exception exception, string developerMessage = "")
        {
            // The message is rebuilt on each call so that text from an earlier report never
            // carries over. For example, company "A", user "B" and message "x" give "A - B", a
            // newline, then "x". With the default empty message, only the first line plus a
            // newline remains.
            _reportCrash.DeveloperMessage = UserIdent.Company + " - " + UserIdent.User + Environment.NewLine + developerMessage;

            // Needed because SendReportSilently leaves Silent set to true on the shared instance.
            // Without this reset, a later unhandled exception would be sent with no dialog.
            _reportCrash.Silent = false;
            
            _reportCrash.Send(exception);
        }

        public static void SendReportSilently(Exception exception, string developerMessage = "")
        {
            // Builds the same company, user and message text as SendReport.
            _reportCrash.DeveloperMessage = UserIdent.Company + " - " + UserIdent.User + Environment.NewLine + developerMessage;
            // Silent stays true after this call returns, so SendReport has to set it back to false
            // before it sends.
            _reportCrash.Silent = true;
            _reportCrash.Send(exception);
        }

    }
}
