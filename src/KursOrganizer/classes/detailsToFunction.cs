using System;

namespace KursOrganizer.classes
{
    /// <summary>
    /// Gives a contact detail kind (tblContactDetails.methodName) a meaning the program acts on:
    /// a date, plain data, or the payment method of the contact.
    /// </summary>
    [Serializable]
    public class detailsToFunction
    {
        public enum functionsEnum
        {
            Daten,
            Date,
            PaymentMethod,
            PaymentMethodFromContactData
        }

        public string methodName { get; set; } = "";
        public functionsEnum function { get; set; }
    }
}
