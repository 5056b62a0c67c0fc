// Stand-in for DevExpress WinForms (DevExpress.XtraScheduler.Localization), written from the program's calls.
namespace DevExpress.XtraScheduler.Localization
{
    public class SchedulerLocalizer
    {
    }

    public enum SchedulerStringId
    {
    }
}
