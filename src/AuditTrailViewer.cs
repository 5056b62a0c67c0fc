using DevExpress.Xpo;

namespace MITETOR
{
    /// <summary>The change history of a record (see <see cref="Booking.AuditTrailViewer"/>), as the screens outside the booking reach it.</summary>
    public class AuditTrailViewer : Booking.AuditTrailViewer
    {
        public AuditTrailViewer(SpecialCases fall)
            : base(fall)
        {
        }

        public AuditTrailViewer(XPBaseObject datensatz)
            : base(datensatz)
        {
        }
    }
}
