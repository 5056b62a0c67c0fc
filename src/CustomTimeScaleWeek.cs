using System;

namespace MITETOR
{
    public class CustomTimeScaleWeek : DevExpress.XtraScheduler.TimeScaleWeek
    {
        public override DateTime Floor(DateTime date)
        {
            // MinValue is before 08:00, so stepping back a week would throw.
            if (date == DateTime.MinValue) return date.AddHours(8);
            DateTime t = base.Floor(date);
            if (date < t.AddHours(8)) t = t.AddDays(-7);
            return t.AddHours(8);
        }
    }
}
