namespace MITETOR
{
    /// <summary>
    /// The wait form the screens show through their SplashScreenManager while they load.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
