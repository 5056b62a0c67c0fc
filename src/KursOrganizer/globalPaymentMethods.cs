using DevExpress.Xpo;

namespace KursOrganizer
{
    /// <summary>
    /// The payment methods of the installation as saved on the settings page; read once.
    /// </summary>
    public class globalPaymentMethods
    {
        private static globalPaymentMethods instance;

        public PaymentMethodList PaymentClient { get; private set; }

        public static globalPaymentMethods Instance()
        {
            return Instance(XpoDefault.Session);
        }

        public static globalPaymentMethods Instance(Session session)
        {
            if (instance == null)
            {
                instance = new globalPaymentMethods();
                instance.PaymentClient = KursOrganizerSpeicher.ausZentralSpeicher<PaymentMethodList>(session, "Paymentmethods") ?? new PaymentMethodList();
            }
            return instance;
        }
    }
}
