using System;
using System.ComponentModel;

namespace KursOrganizer
{
    /// <summary>
    /// The payment methods of the installation (kept serialised in the central storage under
    /// "Paymentmethods"), or the ones a course or tariff offers.
    /// </summary>
    [Serializable]
    public class PaymentMethodList
    {
        public BindingList<paymentItem> ClientConfiguration { get; set; } = new BindingList<paymentItem>();
    }
}
