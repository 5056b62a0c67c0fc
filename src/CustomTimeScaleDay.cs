/*
 * Day scale whose days run from 08:00 to 08:00, so 05:00 on the 3rd floors to 08:00 on the 2nd.
 */
using System;

namespace MITETOR
{
    public class CustomTimeScaleDay : DevExpress.XtraScheduler.TimeScaleDay
    {
        public override DateTime Floor(DateTime date)
        {
            if (date == DateTime.MinValue) return date.AddHours(8);
            DateTime t = base.Floor(date);
            if (date.Hour < 8) t = t.AddDays(-1);
            return t.AddHours(8);
        }
    }
}
