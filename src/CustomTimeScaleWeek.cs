using System;

namespace MITETOR
{
    public class CustomTimeScaleWeek : DevExpress.XtraScheduler.TimeScaleWeek
    {
        public override DateTime Floor(DateTime date)
        {
            // MinValue has hour 0, so stepping back a day would throw.
            if (date == DateTime.MinValue) return date.AddHours(8);
            DateTime t = base.Floor(date);
            if (date.Hour < 8) t = t.AddDays(-1);
            return t.AddHours(8);
        }
    }
}
