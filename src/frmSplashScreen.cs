/*
 * Splash screen with a picture, a marquee progress bar and labels. ProcessCommand only forwards to
 * the base class, so commands get no extra handling.
 */
namespace MITETOR {
    public partial class frmSplashScreen : DevExpress.XtraSplashScreen.SplashScreen {
        public frmSplashScreen() {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        #region Overrides
        public override void ProcessCommand(System.Enum cmd, object arg) {
            base.ProcessCommand(cmd, arg);
        }
        #endregion
    }
}
