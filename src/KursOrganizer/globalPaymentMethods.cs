using DevExpress.Xpo;

namespace KursOrganizer
{
    /// <summary>
    /// The payment methods of the installation as last saved on the settings page, read anew on
    /// each call through the given session.
    /// </summary>
    public class globalPaymentMethods
    {
        public PaymentMethodList PaymentClient { get; private set; }

        public static globalPaymentMethods Instance()
        {
            return Instance(XpoDefault.Session);
        }

        public static globalPaymentMethods Instance(Session session)
        {
            return new globalPaymentMethods
            {
                PaymentClient = KursOrganizerSpeicher.ausZentralSpeicher<PaymentMethodList>(session, "Paymentmethods") ?? new PaymentMethodList()
            };
        }
    }
}
