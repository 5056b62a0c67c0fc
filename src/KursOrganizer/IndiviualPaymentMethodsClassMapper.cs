using System;

namespace KursOrganizer
{
    /// <summary>
    /// A payment method the user may choose when recording a payment, with the bank account the
    /// payment goes to.
    /// </summary>
    [Serializable]
    public class IndiviualPaymentMethodsClassMapper
    {
        public string PaymentMethod { get; set; } = "";
        public string BankIBAN { get; set; } = "";
    }
}
